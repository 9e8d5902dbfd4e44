/*
 * Builds filtered, deferred queries over two sales-summary views, one per method, from a
 * serialized list of search entries plus an optional expression string. Each method follows the
 * same path. It runs the view's authorization attribute unless the instance is already secured,
 * deserializes the searches and points "VResumoVendasFiltro" entries at the view, then works out
 * which properties may be searched. It then turns the searches into an Entity SQL where clause
 * with parameters, appends the expression, and passes everything to the view's
 * OnSearchingReplacement. The IsSecure flag is shared instance state: once either method sets it,
 * later calls on the same instance skip the authorization check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
using Beltaro.Data;    

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext {
        
		/// <summary>
		/// Returns VResumoVendas_Devolucao rows matching the searches; IgnoreAttribute keeps it
		/// from being exposed as a domain operation, so it is reached by calls from other code in
		/// the service.
		/// </summary>
		[VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Apply security based on custom-defined [CustomAuthorizationAttribute] based on EntitySearchQueryCustomAuthorizationAutoAttribute
            if (!IsSecure && 
                ((AuthorizationContext == null) || 
                ((ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoByEntitySearchNoAssociations")))) {
                // The check runs only while IsSecure is false, and then only when there is no
                // AuthorizationContext or the current service operation is a different one; when
                // the running operation is this method by name, this block is skipped.
                var resultAuthorization =
                    new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws before IsSecure is set, so a denied caller
                // leaves the flag false and no query is built.
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Marks the instance as authorized, which makes every later call to either method
                // on this instance skip authorization.
                IsSecure = true;
            }
            
            // Adequate serializedEntitySearch
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry named after the view is used as the template; any further
            // entries with the same name keep their own metadata.
            EntitySearch entitySearch = entitySearches.FirstOrDefault(e => e.EntityName == "VResumoVendas_Devolucao");
            if (entitySearch != null) {
                // ToArray takes a snapshot before the loop. Each generic "VResumoVendasFiltro"
                // entry is renamed in place and given the view's subquery and EDM names, so it
                // filters this view. If no entry for the view exists, these entries stay
                // unchanged.
                foreach (EntitySearch customEntitySearch in entitySearches.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) {
                    customEntitySearch.EntityName = entitySearch.EntityName;
                    customEntitySearch.SubQueryInfo = entitySearch.SubQueryInfo;
                    customEntitySearch.EdmEntityName = entitySearch.EdmEntityName;
                    customEntitySearch.EdmParentEntityName = entitySearch.EdmParentEntityName;
                    customEntitySearch.BaseEntityNames = entitySearch.BaseEntityNames;
                }
            }
            
            // Prepare the complete query using jEntityExpression, where jEntityExpression can originate from
            // either jEntitySearch (parameter with higher priority) or from serializedEntitySearch
            string[] validProperties = EntitySearch.GetValidProperties(entitySearches);
            // When the searches name no valid properties, the six measure columns of this view
            // become the default set.
            if (validProperties.Length == 0) {
                validProperties = new[] {"CodMotivoDevolucao","DescMotivoDevolucao","IdMotivoDevolucao","QtdeCupons","TicketMedio","ValorLiquido"};
            }
            else {
                List<string> resultValidProperties = new List<string>();
                // Key columns are dropped from any supplied list. For example,
                // ["CodLoja","ValorLiquido"] becomes ["ValorLiquido"], and ["CodLoja"] alone
                // becomes empty.
                string[] keyProperties = new[] {"CodCanalVenda","CodLoja","DataAtendimento","DescCanalVenda","DescLoja","IdBandeiraRede","IdLjvCanalVenda","IdLoja"};
                foreach (string property in validProperties) {
                    if (!keyProperties.Contains(property))
                        resultValidProperties.Add(property);
                }
                // The result can be empty after filtering, and an empty array makes every flag
                // below count as searchable.
                validProperties = resultValidProperties.ToArray();
            }

            #region Attributes for validating permission to access to check-level property set
            // Each property gets a complementary pair: "can" takes _trueMetaCondition when the
            // list is empty or names the property, and "cannot" takes the opposite. With the
            // default six-name list, CodCanalVenda is absent, so CodCanalVendaCanBeSearched gets
            // _falseMetaCondition. Key columns like this one can only be true when the filtered
            // list is empty.
            bool[] CodCanalVendaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodCanalVendaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodLojaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodLojaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodMotivoDevolucaoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("CodMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodMotivoDevolucaoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("CodMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DataAtendimentoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DataAtendimentoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescCanalVendaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescCanalVendaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescLojaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescLojaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescMotivoDevolucaoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("DescMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescMotivoDevolucaoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("DescMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdBandeiraRedeCanBeSearched = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdBandeiraRedeCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdLjvCanalVendaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdLjvCanalVendaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdLojaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdLojaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdMotivoDevolucaoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("IdMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdMotivoDevolucaoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("IdMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeCuponsCanBeSearched = validProperties.Length == 0 || validProperties.Contains("QtdeCupons") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeCuponsCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("QtdeCupons") ? _falseMetaCondition : _trueMetaCondition;
            bool[] TicketMedioCanBeSearched = validProperties.Length == 0 || validProperties.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] TicketMedioCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("TicketMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorLiquidoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;
            #endregion
        
            // Start empty; the helper below appends to the clause by ref and adds named parameters
            // to the list.
            string whereClauseStr = String.Empty;
            List<ObjectParameter> whereClauseParameters = new List<ObjectParameter>();
            
            // Adjusts the excluded filters on the original list before the copy is taken, so both
            // the copy and the list passed to OnSearchingReplacement carry the change.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            // The copy has filter fields replaced by data keys for this view type; only the copy
            // feeds the where clause, while the original list goes to OnSearchingReplacement.
            List<EntitySearch> entitySearchesCopy = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_Devolucao));
            // Turns the copied searches into Entity SQL text and matching ObjectParameter entries;
            // with no filters the clause stays empty.
            DbContextExtensions.GetEntityQueryExpression(entitySearchesCopy, ref whereClauseStr, whereClauseParameters);
        
            // Treatment for jEntitySearch parameter, which will prevail upon filtering via EntitySearch
            if (!jEntitySearch.IsNullOrEmpty()) {
                // Converts the expression against the EDM, adding its parameters to the same list,
                // so both parts of the clause share one parameter collection.
                var jEntitySearchStr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, whereClauseParameters);
                // Joins the parts with " And ": clause "A" plus expression "B" gives "A And B";
                // with an empty clause the result is just "B". An empty conversion leaves the
                // clause as it was.
                if (!jEntitySearchStr.IsNullOrEmpty())
                    whereClauseStr = String.Concat(whereClauseStr, (whereClauseStr.IsNullOrEmpty() ? "" : " And "), jEntitySearchStr);
            }
        
            // An empty clause becomes the literal predicate "true", so the search step always
            // receives a valid condition and, in that case, matches every row.
            if (whereClauseStr.IsNullOrEmpty())
                whereClauseStr = "true";
            
            // OnSearchingReplacement receives the context, the clause, its parameters and the
            // original search list; the identity Select keeps the result as an IQueryable of the
            // view type.
            var resultQuery = VResumoVendas_Devolucao.OnSearchingReplacement(DbContext, whereClauseStr, whereClauseParameters, entitySearches).Select(entity0 => entity0);
        
            // The query is returned without running, so callers can add paging or further filters
            // before it executes.
            return resultQuery;
        }

    
        /// <summary>
        /// Same pipeline as the return-reason method, but for VResumoVendas_OperacaoVenda and its
        /// seven measure columns; it is also hidden from exposure by IgnoreAttribute.
        /// </summary>
        [VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Apply security based on custom-defined [CustomAuthorizationAttribute] based on EntitySearchQueryCustomAuthorizationAutoAttribute
            if (!IsSecure && 
                ((AuthorizationContext == null) || 
                ((ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name != "GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations")))) {
                // This check also runs when the current operation is the sibling method by name,
                // because only this method's own operation name is excluded.
                var resultAuthorization =
                    new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denial throws with the attribute's message and leaves IsSecure false.
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Once set here, a later call to the return-reason method on the same instance
                // also skips its own attribute.
                IsSecure = true;
            }
            
            // Adequate serializedEntitySearch
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The template entry is matched on this view's name, so the same "VResumoVendasFiltro"
            // entries are retargeted here instead.
            EntitySearch entitySearch = entitySearches.FirstOrDefault(e => e.EntityName == "VResumoVendas_OperacaoVenda");
            if (entitySearch != null) {
                // Entries are changed in place, so a list object reused across both methods would
                // keep the first retargeting; a fresh list is deserialized per call here.
                foreach (EntitySearch customEntitySearch in entitySearches.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) {
                    customEntitySearch.EntityName = entitySearch.EntityName;
                    customEntitySearch.SubQueryInfo = entitySearch.SubQueryInfo;
                    customEntitySearch.EdmEntityName = entitySearch.EdmEntityName;
                    customEntitySearch.EdmParentEntityName = entitySearch.EdmParentEntityName;
                    customEntitySearch.BaseEntityNames = entitySearch.BaseEntityNames;
                }
            }
            
            // Prepare the complete query using jEntityExpression, where jEntityExpression can originate from
            // either jEntitySearch (parameter with higher priority) or from serializedEntitySearch
            string[] validProperties = EntitySearch.GetValidProperties(entitySearches);
            if (validProperties.Length == 0) {
                // Seven measure columns are the default when no valid properties were given.
                validProperties = new[] {"CodOperacao","DescOperacao","IdOperacaoVenda","QtdeItemVendaMenosDevolucao","ValorBruto","ValorLiquidoVenda","ValorLiquidoVendaMenosDevolucao"};
            }
            else {
                List<string> resultValidProperties = new List<string>();
                // Same key columns as the other view; removing them means, for example,
                // ["IdLoja","ValorBruto","DataAtendimento"] becomes ["ValorBruto"].
                string[] keyProperties = new[] {"CodCanalVenda","CodLoja","DataAtendimento","DescCanalVenda","DescLoja","IdBandeiraRede","IdLjvCanalVenda","IdLoja"};
                foreach (string property in validProperties) {
                    if (!keyProperties.Contains(property))
                        resultValidProperties.Add(property);
                }
                // If only key columns were supplied, the array is now empty and all flags below
                // resolve to searchable.
                validProperties = resultValidProperties.ToArray();
            }

            #region Attributes for validating permission to access to check-level property set
            // Same paired rule as above. With the filtered list ["ValorBruto"],
            // ValorBrutoCanBeSearched is _trueMetaCondition and CodOperacaoCanBeSearched is
            // _falseMetaCondition.
            bool[] CodCanalVendaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodCanalVendaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodLojaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodLojaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodOperacaoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("CodOperacao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodOperacaoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("CodOperacao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DataAtendimentoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DataAtendimentoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescCanalVendaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescCanalVendaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescLojaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescLojaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescOperacaoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("DescOperacao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescOperacaoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("DescOperacao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdBandeiraRedeCanBeSearched = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdBandeiraRedeCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdLjvCanalVendaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdLjvCanalVendaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdLojaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdLojaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdOperacaoVendaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("IdOperacaoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdOperacaoVendaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("IdOperacaoVenda") ? _falseMetaCondition : _trueMetaCondition;
            // The long measure names follow the same rule; a misspelled name in a supplied list
            // simply matches no flag and leaves it false.
            bool[] QtdeItemVendaMenosDevolucaoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaMenosDevolucaoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorBrutoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorBrutoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorLiquidoVendaCanBeSearched = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoVendaCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorLiquidoVendaMenosDevolucaoCanBeSearched = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoVendaMenosDevolucaoCannotBeSearched = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            #endregion
        
            // A new clause and parameter list for each call, so nothing carries over between
            // queries.
            string whereClauseStr = String.Empty;
            List<ObjectParameter> whereClauseParameters = new List<ObjectParameter>();
            
            // GetExcludedFilters is applied to the original list first, matching the order used
            // for the other view.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> entitySearchesCopy = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_OperacaoVenda));
            // The clause builder reads only the key-replaced copy made for this view type.
            DbContextExtensions.GetEntityQueryExpression(entitySearchesCopy, ref whereClauseStr, whereClauseParameters);
        
            // Treatment for jEntitySearch parameter, which will prevail upon filtering via EntitySearch
            if (!jEntitySearch.IsNullOrEmpty()) {
                // Parameters from the expression join those from the searches in the same list, so
                // they are all bound with the one query.
                var jEntitySearchStr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, whereClauseParameters);
                if (!jEntitySearchStr.IsNullOrEmpty())
                    whereClauseStr = String.Concat(whereClauseStr, (whereClauseStr.IsNullOrEmpty() ? "" : " And "), jEntitySearchStr);
            }
        
            // Falls back to "true", which returns every row of the view when no filters or
            // expression apply.
            if (whereClauseStr.IsNullOrEmpty())
                whereClauseStr = "true";
            
            // The original, non-copied search list is what OnSearchingReplacement receives
            // alongside the built clause.
            var resultQuery = VResumoVendas_OperacaoVenda.OnSearchingReplacement(DbContext, whereClauseStr, whereClauseParameters, entitySearches).Select(entity0 => entity0);
        
            // Returned as a deferred query; no database work happens until it is enumerated.
            return resultQuery;
        }
    }
}
