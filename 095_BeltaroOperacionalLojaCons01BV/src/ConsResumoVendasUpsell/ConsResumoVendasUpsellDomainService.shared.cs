/*
 * Returns a filtered query over VResumoVendas_Atributo01 rows, built from a serialized list of
 * EntitySearch filters plus an optional expression string. It first runs the custom authorization
 * check when needed, then deserializes the filters and moves any filters aimed at
 * VResumoVendasFiltro onto the target entity. Next it composes an Entity SQL where clause and its
 * parameters, and hands both to OnSearchingReplacement against DbContext. IsSecure is instance
 * state: once it is set, later calls on the same service instance skip the check.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;

    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        [VResumoVendas_Atributo01QueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs only while IsSecure is false and either there is no
            // AuthorizationContext or the current operation is not this method by name.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetVResumoVendas_Atributo01ByEntitySearchNoAssociations"))))
            {
                AuthorizationResult result_0 = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws with that result's message, so IsSecure is
                // set only after a successful check.
                if (result_0 != AuthorizationResult.Allowed)
                    throw new DomainException(result_0.ErrorMessage);
                this.IsSecure = true;
            }
            // An empty string gives an empty filter list, so the method still returns a query.
            List<EntitySearch> jvEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // Only the first entry named VResumoVendas_Atributo01 serves as the template, and
            // without one the loop below does not run.
            EntitySearch whereClauseEntitySearch = jvEntitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Atributo01");
            if (whereClauseEntitySearch != null)
            {
                // ToArray takes a snapshot of the matches before they are renamed, and copying the
                // name and EDM metadata makes those filters apply to the target entity's query.
                foreach (var esFilter in jvEntitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    esFilter.EntityName = whereClauseEntitySearch.EntityName;
                    esFilter.SubQueryInfo = whereClauseEntitySearch.SubQueryInfo;
                    esFilter.EdmEntityName = whereClauseEntitySearch.EdmEntityName;
                    esFilter.EdmParentEntityName = whereClauseEntitySearch.EdmParentEntityName;
                    esFilter.BaseEntityNames = whereClauseEntitySearch.BaseEntityNames;
                }
            }
            string[] fields = EntitySearch.GetValidProperties(jvEntitySearch);
            if (fields.Length == 0)
                fields = new[] {
                    "CodAtributo",
                    "DescAtributo",
                    "Participacao",
                    "QtdeItemDevolucao",
                    "QtdeItemDevolucaoVolume",
                    "QtdeItemVenda",
                    "QtdeItemVendaMenosDevolucao",
                    "QtdeItemVendaVolume",
                    "QtdeItemVendaVolumeMenosDevolucaoVolume",
                    "ValorBrutoVenda",
                    "ValorDescontoItem",
                    "ValorDescontoSubtotalRateio",
                    "ValorDevolucao",
                    "ValorLiquidoVenda",
                    "ValorLiquidoVendaMenosDevolucao"
                };
            else
            {
                List<string> fieldsParsed = new List<string>();
                string[] fieldNotParsedForOptimization = new string[] {
                    "CodLoja",
                    "CodOperador",
                    "CodSku",
                    "CodVendedor",
                    "DataAtendimento",
                    "DescLoja",
                    "DescSku",
                    "IdCatalogo",
                    "IdLoja",
                    "IdOperador",
                    "IdSku",
                    "IdVendedor",
                    "NomeOperador",
                    "NomeVendedor"
                };
                foreach (string field in fields)
                {
                    if (!fieldNotParsedForOptimization.Contains(field))
                        fieldsParsed.Add(field);
                }
                fields = fieldsParsed.ToArray();
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            List<string> excludedFilters = this.GetExcludedFilters();
            // Excluded filters are applied to the raw search list before field names are mapped to
            // filter data keys.
            EntitySearch.AdjustExcludedFilters(jvEntitySearch, excludedFilters);
            var jvMappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(jvEntitySearch, typeof(VResumoVendas_Atributo01), true);
            // The clause uses the alias "it" and adds its parameters to the shared list that the
            // expression converter below also fills.
            jvMappedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converted expression is joined with " And " only when both parts are
                // non-empty; for example, an empty mapped clause plus expression X gives just X.
                string entityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!entityFilter.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + entityFilter;
            }
            // With no conditions at all, "true" makes the query match every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // The unmapped search list is passed along with the clause and parameters.
            return VResumoVendas_Atributo01.OnSearchingReplacement(DbContext, whereClause, parameters, jvEntitySearch).Select(entity0 => entity0);
        }
    }
}
