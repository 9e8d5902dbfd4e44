/*
 * Builds a filterable query over VResumoVendas_DevolucaoPorOperador rows from a serialized list of
 * EntitySearch criteria plus an optional second search expression. The method first runs its
 * authorization attribute by hand when the framework has not already done so, recording success in
 * the shared IsSecure flag. It then deserializes the criteria and points any "VResumoVendasFiltro"
 * criteria at this entity. It normalizes the requested property list and merges both inputs into
 * one Entity SQL where-clause with a shared ObjectParameter list. That text goes to
 * OnSearchingReplacement against DbContext, and the result is returned as a deferred IQueryable.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext {

        #region Queries

        /// <summary>
        /// Marked Ignore so the framework does not expose it as a domain operation; callers pass
        /// serializedEntitySearch as a serialized List&lt;EntitySearch&gt; and jEntitySearch as an
        /// expression that GetEDM() can turn into Entity SQL.
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The attribute is only enforced by hand when nothing has already authorized this
            // service instance and the call is not the framework dispatching this exact operation,
            // for example when another method of the service calls it directly.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorOperadorByEntitySearch"))) {
                AuthorizationResult authorizationResult = new VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Anything other than Allowed aborts the query with the attribute's error message,
                // so no query is built for an unauthorized caller.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Later calls on the same instance skip the check because IsSecure stays set.
                IsSecure = true;
            }

            // An empty serializedEntitySearch means no criteria, which later yields the "true"
            // where-clause and returns every row.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // Only the first criterion naming this entity is used as the template, and the loop
            // below does nothing if no such criterion exists.
            var vResumoVendasFiltroEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorOperador");
            if (vResumoVendasFiltroEntitySearch != null)
                foreach (EntitySearch vResumoVendasFiltroInnerEntitySearch in entitySearch
                    .Where(e => e.EntityName == "VResumoVendasFiltro")
                    .ToArray()) {
                        // Each "VResumoVendasFiltro" criterion is renamed and given this entity's
                        // subquery and EDM metadata, so filters written against the shared filter
                        // entity apply to this view. ToArray takes a snapshot before the criteria
                        // are changed.
                        vResumoVendasFiltroInnerEntitySearch.EntityName = vResumoVendasFiltroEntitySearch.EntityName;
                        vResumoVendasFiltroInnerEntitySearch.SubQueryInfo = vResumoVendasFiltroEntitySearch.SubQueryInfo;
                        vResumoVendasFiltroInnerEntitySearch.EdmEntityName = vResumoVendasFiltroEntitySearch.EdmEntityName;
                        vResumoVendasFiltroInnerEntitySearch.EdmParentEntityName = vResumoVendasFiltroEntitySearch.EdmParentEntityName;
                        vResumoVendasFiltroInnerEntitySearch.BaseEntityNames = vResumoVendasFiltroEntitySearch.BaseEntityNames;
                    }
            // This is the set of property names that the criteria ask for.
            string[] distinctProperties = EntitySearch.GetValidProperties(entitySearch);
            // With nothing requested, the twelve per-operator return columns are used.
            if (distinctProperties.Length == 0)
                distinctProperties = new[] { "CodMotivoDevolucao", "CodOperador", "CodSku", "DescMotivoDevolucao", "DescSku", "IdMotivoDevolucao", "NomeOperador", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume" };
            else {
                var validDistinctProperties = new List<string>();
                // These store, channel and date fields are filtered out of any explicit request.
                // For example, ["CodLoja", "CodSku"] becomes ["CodSku"].
                var removableProperties = new[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
                foreach (var distinctProperty in distinctProperties) {
                    if (!removableProperties.Contains(distinctProperty))
                        validDistinctProperties.Add(distinctProperty);
                }
                // If every requested name was removable, for example only ["CodLoja"], the array
                // ends up empty.
                distinctProperties = validDistinctProperties.ToArray();
            }
            // Each pair holds opposite values: the Condition is _trueMetaCondition and its Lazy
            // twin is _falseMetaCondition when the property is in distinctProperties or when the
            // list is empty. After the filtering above, the removed names such as CodCanalVenda
            // can only be true through the empty-list case.
            var codCanalVendaCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            var codCanalVendaLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            var codLojaCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            var codLojaLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            var codMotivoDevolucaoCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var codMotivoDevolucaoLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var codOperadorCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
            var codOperadorLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
            var codSkuCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            var codSkuLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
            var dataAtendimentoCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            var dataAtendimentoLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            var descCanalVendaCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            var descCanalVendaLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            var descLojaCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            var descLojaLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            var descMotivoDevolucaoCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DescMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var descMotivoDevolucaoLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DescMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var descSkuCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            var descSkuLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
            var idBandeiraRedeCondition = distinctProperties.Length == 0 || distinctProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
            var idBandeiraRedeLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
            var idLjvCanalVendaCondition = distinctProperties.Length == 0 || distinctProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            var idLjvCanalVendaLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            var idLojaCondition = distinctProperties.Length == 0 || distinctProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            var idLojaLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            var idMotivoDevolucaoCondition = distinctProperties.Length == 0 || distinctProperties.Contains("IdMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var idMotivoDevolucaoLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("IdMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var nomeOperadorCondition = distinctProperties.Length == 0 || distinctProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
            var nomeOperadorLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
            var precoBrutoCondition = distinctProperties.Length == 0 || distinctProperties.Contains("PrecoBruto") ? _trueMetaCondition : _falseMetaCondition;
            var precoBrutoLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("PrecoBruto") ? _falseMetaCondition : _trueMetaCondition;
            var qtdeItensCondition = distinctProperties.Length == 0 || distinctProperties.Contains("QtdeItens") ? _trueMetaCondition : _falseMetaCondition;
            var qtdeItensLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("QtdeItens") ? _falseMetaCondition : _trueMetaCondition;
            var valorBrutoCondition = distinctProperties.Length == 0 || distinctProperties.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition;
            var valorBrutoLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition;
            var valorLiquidoCondition = distinctProperties.Length == 0 || distinctProperties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
            var valorLiquidoLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;
            var volumeCondition = distinctProperties.Length == 0 || distinctProperties.Contains("Volume") ? _trueMetaCondition : _falseMetaCondition;
            var volumeLazyCondition = distinctProperties.Length == 0 || distinctProperties.Contains("Volume") ? _falseMetaCondition : _trueMetaCondition;
            // entityQuery and objectParameters are filled in step by step below, and both input
            // sources share the same parameter list.
            string entityQuery = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The service's excluded filters are applied to the criteria before they are
            // translated.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field references are mapped to their filter data keys for this entity type. Only the
            // returned list goes on to the where-clause.
            List<EntitySearch> relatedEntitiesSearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_DevolucaoPorOperador), true);
            // Writes the where-clause text into entityQuery by ref and adds its parameters to
            // objectParameters.
            DbContextExtensions.GetEntityQueryExpression(relatedEntitiesSearches, ref entityQuery, objectParameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The second expression is translated against the model into the same parameter
                // list and joined with " And ". If the first part is empty, no leading conjunction
                // is added.
                string jREntityQuery = GetEDM().JExpressionToEntitySql(jEntitySearch, objectParameters);
                if (!jREntityQuery.IsNullOrEmpty())
                    entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jREntityQuery;
            }
            // With no criteria from either source, the literal "true" keeps the where-clause valid
            // and matches all rows.
            if (entityQuery.IsNullOrEmpty()) entityQuery = "true";
            // The final query is built by OnSearchingReplacement from the where-clause, its
            // parameters and the adjusted criteria. The raw entitySearch list is passed as well.
            var query = VResumoVendas_DevolucaoPorOperador.OnSearchingReplacement(DbContext, entityQuery, objectParameters, entitySearch);
            // The identity Select only returns the query as IQueryable. Nothing runs until the
            // caller enumerates it, so callers can still add filtering or paging.
            var vResumoVendas_DevolucaoPorOperador = query.Select((VResumoVendas_DevolucaoPorOperador entity0) => entity0);
            return vResumoVendas_DevolucaoPorOperador;
        }

        #endregion
    }
}
