/*
 * Answers a query for VResumoVendas_KitSku rows from a serialized list of EntitySearch filters
 * plus an optional JSON filter expression, after a permission check. The one method runs in a
 * fixed order: authorize, deserialize the filters, retarget the VResumoVendasFiltro entries onto
 * the primary entity, and work out which properties were requested. It then adjusts excluded
 * filters, maps field names to filter data keys, and builds one Entity SQL predicate with its
 * ObjectParameter list. VResumoVendas_KitSku.OnSearchingReplacement runs that predicate against
 * DbContext. The shared IsSecure flag means the authorization attribute is evaluated at most once
 * per service instance after it first passes.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Operacional.BM;
    using System.Data;
    using System.Data.Entity;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// The returned IQueryable is not run here, so filtering and paging added by the caller
        /// still compose onto the query built from the Entity SQL predicate. jEntitySearch defaults
        /// to an empty string, which skips the JSON filter step.
        /// </summary>
        [Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs only while IsSecure is not true, and only when this call is
            // not the current service operation of that name, i.e. AuthorizationContext,
            // ServiceContext or its Operation is null or the operation name differs. When the
            // method is the active named operation with those contexts present, this block is
            // skipped and IsSecure is left unchanged.
            if (((this.IsSecure != true) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "GetVResumoVendas_KitSkuByEntitySearchNoAssociations"))))))
            {
                // A new attribute instance is built and its Authorize is called with this service,
                // so the same rule applies whether the method is reached as an operation or called
                // from other code.
                System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before the filters are read, and
                // the error message from that result is passed to the caller in a DomainException.
                if ((authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new DomainException(authResult.ErrorMessage);
                }
                // Setting the flag after a successful check makes later calls on the same instance
                // skip the attribute entirely.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty filter list instead of a deserialization call,
            // so the steps below always get a non-null list.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // The first entry whose EntityName is VResumoVendas_KitSku counts as the primary
            // entity. If none exists, the VResumoVendasFiltro entries below are left as sent.
            EntitySearch primaryEntity = entitySearch.FirstOrDefault(e => (e.EntityName == "VResumoVendas_KitSku"));
            if ((primaryEntity != null))
            {
                // ToArray takes the matching entries before their EntityName is rewritten inside
                // the loop.
                foreach (EntitySearch e in entitySearch.Where(e => (e.EntityName == "VResumoVendasFiltro")).ToArray())
                {
                    // Each VResumoVendasFiltro entry takes on the primary entity's name, sub-query
                    // info and EDM names. Its filter conditions then become conditions on
                    // VResumoVendas_KitSku when the query is built.
                    e.EntityName = primaryEntity.EntityName;
                    e.SubQueryInfo = primaryEntity.SubQueryInfo;
                    e.EdmEntityName = primaryEntity.EdmEntityName;
                    e.EdmParentEntityName = primaryEntity.EdmParentEntityName;
                    e.BaseEntityNames = primaryEntity.BaseEntityNames;
                }
            }
            // The properties the caller asked for come from the deserialized filters. An empty
            // result means nothing specific was requested.
            string[] validProperties = EntitySearch.GetValidProperties(entitySearch);
            if ((validProperties.Length == 0))
            {
                // With no requested properties, this default set is used. It lists only the kit,
                // SKU and sales measures and none of the names in fieldsForFilter below, so the
                // flags for store, operator, seller, date and catalogue end up on the false side.
                validProperties = new string[] {
                        "CodKit",
                        "CodSku",
                        "CustoMercadoriaVendida",
                        "DescKit",
                        "DescSku",
                        "IdKit",
                        "IndicaKit",
                        "Markup",
                        "Participacao",
                        "PrecoMedio",
                        "QtdeItemDevolucao",
                        "QtdeItemDevolucaoVolume",
                        "QtdeItemVenda",
                        "QtdeItemVendaMenosDevolucao",
                        "QtdeItemVendaVolume",
                        "QtdeItemVendaVolumeMenosDevolucaoVolume",
                        "ValorBrutoVenda",
                        "ValorCustoMedioUnitario",
                        "ValorDescontoItem",
                        "ValorDescontoSubtotalRateio",
                        "ValorDevolucao",
                        "ValorLiquidoVenda",
                        "ValorLiquidoVendaMenosDevolucao"};
            }
            else
            {
                List<string> _validProperties = new List<string>();
                // These names are treated as filter-only. They are removed from the requested set
                // even when the caller lists them.
                string[] fieldsForFilter = new string[] {
                        "CodLoja",
                        "CodOperador",
                        "CodVendedor",
                        "DataAtendimento",
                        "DescLoja",
                        "IdCatalogo",
                        "IdLoja",
                        "IdOperador",
                        "IdSku",
                        "IdVendedor",
                        "NomeOperador",
                        "NomeVendedor"};
                // Order is kept and duplicates are kept. For example, a request for CodLoja,
                // CodKit and Markup leaves CodKit and Markup.
                foreach (string s in validProperties)
                {
                    if (!fieldsForFilter.Contains(s))
                    {
                        _validProperties.Add(s);
                    }
                }
                // If every requested name was a filter field, this becomes an empty array. The
                // flag checks below then treat that as if every property were selected.
                validProperties = _validProperties.ToArray();
            }
            // Each property gets a pair of flag arrays. The even-numbered one holds
            // _trueMetaCondition and the odd-numbered one holds _falseMetaCondition when the
            // property is in the final set or the set is empty, and the two are swapped otherwise.
            // Example: the default set holds CodKit but not CodLoja, so hasselected0 is true,
            // hasselected1 is false, hasselected2 is false and hasselected3 is true.
            bool[] hasselected0 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodKit")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected1 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodKit")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected2 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected3 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodLoja")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected4 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodOperador")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected5 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodOperador")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected6 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodSku")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected7 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodSku")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected8 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodVendedor")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected9 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodVendedor")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected10 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CustoMercadoriaVendida")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected11 = ((validProperties.Length == 0) 
                        || validProperties.Contains("CustoMercadoriaVendida")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected12 = ((validProperties.Length == 0) 
                        || validProperties.Contains("DataAtendimento")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected13 = ((validProperties.Length == 0) 
                        || validProperties.Contains("DataAtendimento")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected14 = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescKit")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected15 = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescKit")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected16 = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected17 = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescLoja")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected18 = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescSku")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected19 = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescSku")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected20 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdCatalogo")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected21 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdCatalogo")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected22 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdKit")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected23 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdKit")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected24 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected25 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdLoja")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected26 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdOperador")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected27 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdOperador")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected28 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdSku")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected29 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdSku")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected30 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdVendedor")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected31 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdVendedor")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected32 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IndicaKit")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected33 = ((validProperties.Length == 0) 
                        || validProperties.Contains("IndicaKit")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected34 = ((validProperties.Length == 0) 
                        || validProperties.Contains("Markup")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected35 = ((validProperties.Length == 0) 
                        || validProperties.Contains("Markup")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected36 = ((validProperties.Length == 0) 
                        || validProperties.Contains("NomeOperador")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected37 = ((validProperties.Length == 0) 
                        || validProperties.Contains("NomeOperador")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected38 = ((validProperties.Length == 0) 
                        || validProperties.Contains("NomeVendedor")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected39 = ((validProperties.Length == 0) 
                        || validProperties.Contains("NomeVendedor")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected40 = ((validProperties.Length == 0) 
                        || validProperties.Contains("Participacao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected41 = ((validProperties.Length == 0) 
                        || validProperties.Contains("Participacao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected42 = ((validProperties.Length == 0) 
                        || validProperties.Contains("PrecoMedio")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected43 = ((validProperties.Length == 0) 
                        || validProperties.Contains("PrecoMedio")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected44 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemDevolucao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected45 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemDevolucao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected46 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemDevolucaoVolume")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected47 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemDevolucaoVolume")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected48 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected49 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemVenda")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected50 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected51 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected52 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemVendaVolume")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected53 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemVendaVolume")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected54 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected55 = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected56 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorBrutoVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected57 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorBrutoVenda")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected58 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorCustoMedioUnitario")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected59 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorCustoMedioUnitario")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected60 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorDescontoItem")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected61 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorDescontoItem")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected62 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorDescontoSubtotalRateio")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected63 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorDescontoSubtotalRateio")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected64 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorDevolucao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected65 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorDevolucao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected66 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorLiquidoVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected67 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorLiquidoVenda")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] hasselected68 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasselected69 = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? this._falseMetaCondition : this._trueMetaCondition;
            string entityQuery = string.Empty;
            // This one parameter list is filled first by the filter expression builder and then by
            // the JSON converter, so both parts of the final predicate refer to parameters in the
            // same collection.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted on the raw list before it is converted to data keys
            // and rendered. Doing this later would leave the rendered predicate unaware of them.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // The result is a processed list built for the VResumoVendas_KitSku type, and only
            // that list goes to the query builder. The original entitySearch is still what
            // OnSearchingReplacement receives below.
            List<EntitySearch> metadataProcessedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_KitSku), true);
            // This writes the predicate text into entityQuery by reference and adds its values to
            // parameters, using "it" as the row alias and starting from 0. With no usable filters,
            // entityQuery may stay empty.
            DbContextExtensions.GetEntityQueryExpression(metadataProcessedEntitySearch, ref entityQuery, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is turned into Entity SQL against the service's EDM, and any
                // values it needs go into the same parameter list.
                string tempEntityquery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!tempEntityquery.IsNullOrEmpty())
                {
                    // The JSON part is joined with " And " only when a predicate already exists.
                    // For example, "A" plus "B" gives "A And B", while an empty predicate plus "B"
                    // gives just "B".
                    entityQuery = (entityQuery + ((entityQuery.IsNullOrEmpty() ? "" : " And ") 
                                    + tempEntityquery));
                }
            }
            // When neither source produced a condition, the literal true is used. It matches every
            // row, so the call below always gets a valid predicate and never an empty one.
            if (entityQuery.IsNullOrEmpty())
            {
                entityQuery = "true";
            }
            // The row selection is left to OnSearchingReplacement, which gets the context, the
            // predicate text, the shared parameters and the original filter list. The identity
            // Select passes its rows through unchanged, typed as VResumoVendas_KitSku.
            IQueryable<VResumoVendas_KitSku> result = VResumoVendas_KitSku.OnSearchingReplacement(DbContext, entityQuery, parameters, entitySearch).Select(entity0 => entity0);
            return result;
        }
    }
}
