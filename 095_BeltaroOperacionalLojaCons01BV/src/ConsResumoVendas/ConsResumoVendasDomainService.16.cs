/*
 * Builds filtered queries over two sales-summary views: returns broken down by reason, and sales
 * broken down by sales operation. Both methods take a serialized list of search criteria plus an
 * optional second expression string and follow the same path. An inline authorization check is
 * guarded by the instance's IsSecure flag. The criteria are deserialized, shared
 * "VResumoVendasFiltro" entries are retargeted onto the view being queried, and the requested
 * field set is derived. An Entity SQL predicate and its ObjectParameter list are then built and
 * passed with the DbContext to the view's OnSearchingReplacement, whose result is returned as an
 * IQueryable without being enumerated here. Once either method sets IsSecure, it stays set for
 * that service instance.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns returns-by-reason rows matching the criteria. In WCF RIA Services,
        /// IgnoreAttribute keeps this method from being exposed as a domain operation, so the
        /// authorization attribute above is also applied by hand in the body.
        /// </summary>
        [VResumoVendas_DevolucaoQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs unless IsSecure is already true. It is skipped only when the
            // authorization context, service context and operation all exist and the operation is
            // named exactly as this method. A call from any other operation, or with no service
            // context, is authorized here.
            if (!this.IsSecure && ((this.AuthorizationContext == null)                        || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoByEntitySearch")))
            {
                // A fresh attribute instance authorizes against this service. Any result other
                // than Allowed throws a DomainException carrying its ErrorMessage before the
                // criteria are read.
                AuthorizationResult result = new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // The flag is never reset in this code, so later calls on the same instance,
                // including calls to the other method, pass without re-authorizing.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty list, which leads to an always-true predicate
            // and so to every row of the view.
            List<EntitySearch> LEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry naming this view serves as the template. If there is none,
            // shared filter entries keep their original name and metadata.
            EntitySearch Entity = LEntitySearch.FirstOrDefault(e => (e.EntityName == "VResumoVendas_Devolucao"));
            if (Entity != null)
            {
                // Shared filter entries are rewritten in place with this view's entity name,
                // sub-query info, EDM names and base entity names, so they look like this view's
                // own criteria. Because the objects are mutated, the same changes reach
                // OnSearchingReplacement through LEntitySearch.
                foreach (EntitySearch searchFiltes in LEntitySearch.Where(e => (e.EntityName == "VResumoVendasFiltro")).ToArray())
                {
                    searchFiltes.EntityName = Entity.EntityName;
                    searchFiltes.SubQueryInfo = Entity.SubQueryInfo;
                    searchFiltes.EdmEntityName = Entity.EdmEntityName;
                    searchFiltes.EdmParentEntityName = Entity.EdmParentEntityName;
                    searchFiltes.BaseEntityNames = Entity.BaseEntityNames;
                }
            }
            // When no valid property is named, the field set falls back to this view's own code,
            // description, id and measure columns.
            string[] metaQueryFields = EntitySearch.GetValidProperties(LEntitySearch);
            if (metaQueryFields.Length == 0)
            {
                metaQueryFields = new String[] {
                        "CodMotivoDevolucao",
                        "DescMotivoDevolucao",
                        "IdMotivoDevolucao",
                        "QtdeCupons",
                        "TicketMedio",
                        "ValorLiquido"};
            }
            else
            {
                // Removes the eight shared filter fields from the requested set. For example,
                // ["CodLoja","DataAtendimento","QtdeCupons"] becomes ["QtdeCupons"]. If every
                // requested name is a filter field, the result is empty, and the flags below treat
                // that the same as "all fields".
                List<string> lstQuery = new List<string>();
                string[] metadataFields = new String[] {
                        "CodCanalVenda",
                        "CodLoja",
                        "DataAtendimento",
                        "DescCanalVenda",
                        "DescLoja",
                        "IdBandeiraRede",
                        "IdLjvCanalVenda",
                        "IdLoja"};
                foreach (string fieldQuery in metaQueryFields)
                {
                    if (!metadataFields.Contains(fieldQuery))
                    {
                        lstQuery.Add(fieldQuery);
                    }
                }
                metaQueryFields = lstQuery.ToArray();
            }
            // Each field gets two complementary flag arrays. Condition references
            // _trueMetaCondition when the field set is empty or contains the field, and
            // _falseMetaCondition otherwise; Ignore is the reverse. With ["QtdeCupons"],
            // metaQtdeCuponsCondition is the true array and metaCodMotivoDevolucaoCondition the
            // false array. Because filter fields were stripped above, their Condition is true only
            // when the set is empty.
            bool[] metaCodCanalVendaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodCanalVenda"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaCodCanalVendaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodCanalVenda"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaCodLojaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodLoja"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaCodLojaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodLoja"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaCodMotivoDevolucaoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodMotivoDevolucao"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaCodMotivoDevolucaoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodMotivoDevolucao"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaDataAtendimentoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DataAtendimento"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaDataAtendimentoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DataAtendimento"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaDescCanalVendaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescCanalVenda"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaDescCanalVendaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescCanalVenda"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaDescLojaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescLoja"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaDescLojaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescLoja"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaDescMotivoDevolucaoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescMotivoDevolucao"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaDescMotivoDevolucaoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescMotivoDevolucao"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaIdBandeiraRedeCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdBandeiraRede"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaIdBandeiraRedeIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdBandeiraRede"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaIdLjvCanalVendaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdLjvCanalVenda"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaIdLjvCanalVendaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdLjvCanalVenda"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaIdLojaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdLoja"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaIdLojaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdLoja"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaIdMotivoDevolucaoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdMotivoDevolucao"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaIdMotivoDevolucaoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdMotivoDevolucao"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaQtdeCuponsCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("QtdeCupons"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaQtdeCuponsIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("QtdeCupons"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaTicketMedioCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("TicketMedio"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaTicketMedioIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("TicketMedio"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaValorLiquidoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("ValorLiquido"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaValorLiquidoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("ValorLiquido"))) ? this._trueMetaCondition : this._falseMetaCondition;
            // Both the text and the parameter list start empty and are appended to by the calls
            // that follow, so the order of those calls decides the order of predicate parts.
            string entitysql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Exclusions from GetExcludedFilters are applied to the deserialized list first, so
            // the list handed to ReplaceFieldToFilterDataKey already reflects them.
            EntitySearch.AdjustExcludedFilters(LEntitySearch, this.GetExcludedFilters());
            List<EntitySearch> newLEntSearch = EntitySearch.ReplaceFieldToFilterDataKey(LEntitySearch, typeof(VResumoVendas_Devolucao), true);
            // Writes the criteria as an Entity SQL predicate against the row alias "it", which is
            // the alias the Entity Framework ObjectQuery builder methods use for the current row.
            // The parameters it needs go into the shared list, starting from index 0 with an empty
            // prefix.
            newLEntSearch.GetEntityQueryExpression(ref entitysql, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second expression is translated against the EDM into the same parameter
                // list, so both parts share one collection. It is joined with " And " only when
                // the first part has text: "A" and "B" give "A And B", while "" and "B" give "B".
                // An empty translation leaves entitysql unchanged.
                var jquery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jquery.IsNullOrEmpty())
                    entitysql += (entitysql.IsNullOrEmpty() ? "" : " And ") + jquery;
            }
            // Substituting "true" keeps the predicate valid Entity SQL that matches every row when
            // no criterion produced any text.
            if (entitysql.IsNullOrEmpty())
                entitysql = "true";
            // The original LEntitySearch, with its retargeted filters, is passed rather than
            // newLEntSearch. The identity Select only exposes the result as an IQueryable of the
            // view type.
            IQueryable<VResumoVendas_Devolucao> query = VResumoVendas_Devolucao.OnSearchingReplacement(this.DbContext, entitysql, parameters, LEntitySearch).Select(entity0 => entity0);
            return query;
        }

        /// <summary>
        /// Returns sales-by-operation rows matching the criteria. It goes through the same steps as
        /// the returns query, differing only in the view name, the default field set and the
        /// per-field flags.
        /// </summary>
        [VResumoVendas_OperacaoVendaQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Compares against this method's own name, so being called from the returns-query
            // operation, or vice versa, still runs the manual authorization unless IsSecure is
            // already set.
            if (!this.IsSecure && ((this.AuthorizationContext == null)                        || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetVResumoVendas_OperacaoVendaByEntitySearch")))
            {
                AuthorizationResult result = new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> LEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The template entry is looked up by this view's name. Shared filters sent for the
            // returns view are retargeted here only if the list also names this view.
            EntitySearch Entity = LEntitySearch.FirstOrDefault(e => (e.EntityName == "VResumoVendas_OperacaoVenda"));
            if (Entity != null)
            {
                foreach (EntitySearch searchFiltes in LEntitySearch.Where(e => (e.EntityName == "VResumoVendasFiltro")).ToArray())
                {
                    searchFiltes.EntityName = Entity.EntityName;
                    searchFiltes.SubQueryInfo = Entity.SubQueryInfo;
                    searchFiltes.EdmEntityName = Entity.EdmEntityName;
                    searchFiltes.EdmParentEntityName = Entity.EdmParentEntityName;
                    searchFiltes.BaseEntityNames = Entity.BaseEntityNames;
                }
            }
            string[] metaQueryFields = EntitySearch.GetValidProperties(LEntitySearch);
            if (metaQueryFields.Length == 0)
            {
                // Default field set when none is requested. It holds operation code, description
                // and id, plus the quantity and value measures of this view.
                metaQueryFields = new String[] {
                        "CodOperacao",
                        "DescOperacao",
                        "IdOperacaoVenda",
                        "QtdeItemVendaMenosDevolucao",
                        "ValorBruto",
                        "ValorLiquidoVenda",
                        "ValorLiquidoVendaMenosDevolucao"};
            }
            else
            {
                // Uses the same eight shared filter fields as the returns query. For example,
                // ["IdLoja","ValorBruto"] becomes ["ValorBruto"].
                List<string> lstQuery = new List<string>();
                string[] metadataFields = new String[] {
                        "CodCanalVenda",
                        "CodLoja",
                        "DataAtendimento",
                        "DescCanalVenda",
                        "DescLoja",
                        "IdBandeiraRede",
                        "IdLjvCanalVenda",
                        "IdLoja"};
                foreach (string fieldQuery in metaQueryFields)
                {
                    if (!metadataFields.Contains(fieldQuery))
                    {
                        lstQuery.Add(fieldQuery);
                    }
                }
                metaQueryFields = lstQuery.ToArray();
            }
            // Same complementary pair rule as above, now for this view's fields. With
            // ["ValorBruto"], metaValorBrutoCondition is the true array while
            // metaValorLiquidoVendaCondition and metaCodOperacaoCondition are the false array.
            bool[] metaCodCanalVendaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodCanalVenda"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaCodCanalVendaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodCanalVenda"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaCodLojaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodLoja"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaCodLojaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodLoja"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaCodOperacaoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodOperacao"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaCodOperacaoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("CodOperacao"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaDataAtendimentoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DataAtendimento"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaDataAtendimentoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DataAtendimento"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaDescCanalVendaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescCanalVenda"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaDescCanalVendaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescCanalVenda"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaDescLojaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescLoja"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaDescLojaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescLoja"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaDescOperacaoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescOperacao"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaDescOperacaoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("DescOperacao"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaIdBandeiraRedeCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdBandeiraRede"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaIdBandeiraRedeIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdBandeiraRede"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaIdLjvCanalVendaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdLjvCanalVenda"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaIdLjvCanalVendaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdLjvCanalVenda"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaIdLojaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdLoja"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaIdLojaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdLoja"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaIdOperacaoVendaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdOperacaoVenda"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaIdOperacaoVendaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("IdOperacaoVenda"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaQtdeItemVendaMenosDevolucaoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("QtdeItemVendaMenosDevolucao"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaQtdeItemVendaMenosDevolucaoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("QtdeItemVendaMenosDevolucao"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaValorBrutoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("ValorBruto"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaValorBrutoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("ValorBruto"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaValorLiquidoVendaCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("ValorLiquidoVenda"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaValorLiquidoVendaIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("ValorLiquidoVenda"))) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] metaValorLiquidoVendaMenosDevolucaoCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("ValorLiquidoVendaMenosDevolucao"))) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] metaValorLiquidoVendaMenosDevolucaoIgnoreCondition = ((metaQueryFields.Length > 0) && (!metaQueryFields.Contains("ValorLiquidoVendaMenosDevolucao"))) ? this._trueMetaCondition : this._falseMetaCondition;
            string entitysql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Exclusions are applied before field replacement, in the same order as the returns
            // query, so both views see identical filter adjustments.
            EntitySearch.AdjustExcludedFilters(LEntitySearch, this.GetExcludedFilters());
            // The field replacement is keyed on this view's type, so field-to-key substitutions
            // follow its properties rather than the returns view's.
            List<EntitySearch> newLEntSearch = EntitySearch.ReplaceFieldToFilterDataKey(LEntitySearch, typeof(VResumoVendas_OperacaoVenda), true);
            newLEntSearch.GetEntityQueryExpression(ref entitysql, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The EDM translation appends to the same parameter list that
                // GetEntityQueryExpression filled, keeping both parts' parameters together.
                var jquery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jquery.IsNullOrEmpty())
                    entitysql += (entitysql.IsNullOrEmpty() ? "" : " And ") + jquery;
            }
            // An empty predicate becomes "true", which returns every row of the operation view.
            if (entitysql.IsNullOrEmpty())
                entitysql = "true";
            // As in the returns query, the retargeted original criteria list goes to
            // OnSearchingReplacement along with the combined predicate and parameters.
            IQueryable<VResumoVendas_OperacaoVenda> query = VResumoVendas_OperacaoVenda.OnSearchingReplacement(this.DbContext, entitysql, parameters, LEntitySearch).Select(entity0 => entity0);
            return query;
        }
    }
}
