/*
 * Builds a filtered query over VResumoVendas_Kit from a serialized search list and an optional
 * second filter string. It first runs the custom query authorization unless the instance is
 * already marked secure. It then deserializes the searches, folds VResumoVendasFiltro entries into
 * the kit entity, and works out which properties the caller asked for. Both filter sources become
 * one Entity SQL predicate with a shared parameter list, which is handed with the searches to
 * VResumoVendas_Kit.OnSearchingReplacement. IsSecure is instance state, so a successful check here
 * skips the check on later calls through the same instance.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using System.Data.Entity.Core.Objects;
    
    
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// serializedEntitySearch carries a serialized List of EntitySearch. jEntitySearch is an
        /// optional extra filter that is converted to Entity SQL against the model and ANDed with
        /// the first one.
        /// </summary>
        [VResumoVendas_KitQueryCustomAuthorizationAuto()]
        [Ignore()]
        public System.Linq.IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The inline check runs only when IsSecure is still false and the call is not the
            // current service operation of this same name. That covers a null
            // AuthorizationContext, a null ServiceContext or Operation, or a different operation
            // in progress. Once IsSecure is true, no check is made at all.
            if (!this.IsSecure
                        && ((this.AuthorizationContext == null)
                        || (!((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetVResumoVendas_KitByEntitySearchNoAssociations")))) {
                // Creates the same attribute that decorates the method and calls Authorize with
                // this service, so one rule decides the outcome either way.
                AuthorizationResult authorizationResult = new VResumoVendas_KitQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    // Any result other than Allowed stops the method before any search input is
                    // read, and the result's ErrorMessage is passed on in the DomainException.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Set only after an Allowed result; from here on, calls through this instance skip
                // the whole block.
                this.IsSecure = true;
            }
            // An empty serializedEntitySearch, as judged by IsNullOrEmpty, gives an empty list,
            // which leads to the default property list and a "true" filter further down.
            var lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry named VResumoVendas_Kit serves as the template. If there is
            // none, the VResumoVendasFiltro entries keep their own names and metadata.
            var baseEntitySearch = lEntitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Kit");
            if (baseEntitySearch != null) {
                // Each VResumoVendasFiltro entry is rewritten in place with the base entry's
                // entity name, subquery info and EDM names, so later steps treat its conditions as
                // conditions on the kit entity. ToArray collects the matches before any EntityName
                // changes. Because this same list later goes to OnSearchingReplacement, that call
                // also sees the rewritten entries.
                foreach (var item in lEntitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) {
                    item.EntityName = baseEntitySearch.EntityName;
                    item.SubQueryInfo = baseEntitySearch.SubQueryInfo;
                    item.EdmEntityName = baseEntitySearch.EdmEntityName;
                    item.EdmParentEntityName = baseEntitySearch.EdmParentEntityName;
                    item.BaseEntityNames = baseEntitySearch.BaseEntityNames;
                }
            }
#line hidden
            // Collects the property names given in the searches; the result decides which columns
            // count as requested.
            var properties = EntitySearch.GetValidProperties(lEntitySearch);
            if (properties.Length == 0) {
                // With no property named, these 24 fields are used. None of the names removed in
                // the branch below appears in this list.
                properties = new string[] {
                        "CodKit",
                        "CustoMercadoriaVendida",
                        "DescKit",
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
                        "QtdeKitDevolucao",
                        "QtdeKitVenda",
                        "QtdeKitVendaMenosDevolucao",
                        "ValorBrutoVenda",
                        "ValorCustoMedioUnitario",
                        "ValorDescontoItem",
                        "ValorDescontoSubtotalRateio",
                        "ValorDevolucao",
                        "ValorLiquidoVenda",
                        "ValorLiquidoVendaMenosDevolucao"};
            }
            else {
                List<string> validFields = new List<string>();
                // Names in this array are dropped from a caller-supplied list, so CodLoja,
                // IdVendedor, DataAtendimento and the rest never stay in properties. Example:
                // ["Markup","CodLoja"] becomes ["Markup"], while ["CodLoja"] becomes an empty
                // array.
                string[] nonSensitiveProperties = new string[] {
                        "CodLoja",
                        "CodOperador",
                        "CodVendedor",
                        "DataAtendimento",
                        "DescLoja",
                        "IdCatalogo",
                        "IdLoja",
                        "IdOperador",
                        "IdVendedor",
                        "NomeOperador",
                        "NomeVendedor"};
                foreach (var prop in properties) {
                    if (!nonSensitiveProperties.Contains(prop)) {
                        validFields.Add(prop);
                    }
                }
                // If every requested name was dropped, properties ends up empty, and the flags
                // below then treat it the same as no selection at all.
                properties = validFields.ToArray();
            }
            // Each pair works the same way. IsNull gets _trueMetaCondition when properties is
            // empty or contains the name, and _falseMetaCondition otherwise; IsNotNull always gets
            // the opposite. Example: with ["Markup"], Markup_propIsNull is _trueMetaCondition and
            // CodKit_propIsNull is _falseMetaCondition; with an empty array every IsNull is
            // _trueMetaCondition.
            var CodKit_propIsNull = !(((properties.Length != 0) && !properties.Contains("CodKit"))) ? _trueMetaCondition : _falseMetaCondition;
            var CodKit_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("CodKit"))) ? _falseMetaCondition : _trueMetaCondition;
            // A non-empty properties can never contain the names dropped above, so CodLoja and the
            // other dropped names get _falseMetaCondition for IsNull unless properties is empty.
            var CodLoja_propIsNull = !(((properties.Length != 0) && !properties.Contains("CodLoja"))) ? _trueMetaCondition : _falseMetaCondition;
            var CodLoja_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("CodLoja"))) ? _falseMetaCondition : _trueMetaCondition;
            var CodOperador_propIsNull = !(((properties.Length != 0) && !properties.Contains("CodOperador"))) ? _trueMetaCondition : _falseMetaCondition;
            var CodOperador_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("CodOperador"))) ? _falseMetaCondition : _trueMetaCondition;
            var CodVendedor_propIsNull = !(((properties.Length != 0) && !properties.Contains("CodVendedor"))) ? _trueMetaCondition : _falseMetaCondition;
            var CodVendedor_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("CodVendedor"))) ? _falseMetaCondition : _trueMetaCondition;
            var CustoMercadoriaVendida_propIsNull = !(((properties.Length != 0) && !properties.Contains("CustoMercadoriaVendida"))) ? _trueMetaCondition : _falseMetaCondition;
            var CustoMercadoriaVendida_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("CustoMercadoriaVendida"))) ? _falseMetaCondition : _trueMetaCondition;
            var DataAtendimento_propIsNull = !(((properties.Length != 0) && !properties.Contains("DataAtendimento"))) ? _trueMetaCondition : _falseMetaCondition;
            var DataAtendimento_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("DataAtendimento"))) ? _falseMetaCondition : _trueMetaCondition;
            var DescKit_propIsNull = !(((properties.Length != 0) && !properties.Contains("DescKit"))) ? _trueMetaCondition : _falseMetaCondition;
            var DescKit_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("DescKit"))) ? _falseMetaCondition : _trueMetaCondition;
            var DescLoja_propIsNull = !(((properties.Length != 0) && !properties.Contains("DescLoja"))) ? _trueMetaCondition : _falseMetaCondition;
            var DescLoja_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("DescLoja"))) ? _falseMetaCondition : _trueMetaCondition;
            var IdCatalogo_propIsNull = !(((properties.Length != 0) && !properties.Contains("IdCatalogo"))) ? _trueMetaCondition : _falseMetaCondition;
            var IdCatalogo_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("IdCatalogo"))) ? _falseMetaCondition : _trueMetaCondition;
            var IdKit_propIsNull = !(((properties.Length != 0) && !properties.Contains("IdKit"))) ? _trueMetaCondition : _falseMetaCondition;
            var IdKit_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("IdKit"))) ? _falseMetaCondition : _trueMetaCondition;
            var IdLoja_propIsNull = !(((properties.Length != 0) && !properties.Contains("IdLoja"))) ? _trueMetaCondition : _falseMetaCondition;
            var IdLoja_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("IdLoja"))) ? _falseMetaCondition : _trueMetaCondition;
            var IdOperador_propIsNull = !(((properties.Length != 0) && !properties.Contains("IdOperador"))) ? _trueMetaCondition : _falseMetaCondition;
            var IdOperador_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("IdOperador"))) ? _falseMetaCondition : _trueMetaCondition;
            var IdVendedor_propIsNull = !(((properties.Length != 0) && !properties.Contains("IdVendedor"))) ? _trueMetaCondition : _falseMetaCondition;
            var IdVendedor_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("IdVendedor"))) ? _falseMetaCondition : _trueMetaCondition;
            var IndicaKit_propIsNull = !(((properties.Length != 0) && !properties.Contains("IndicaKit"))) ? _trueMetaCondition : _falseMetaCondition;
            var IndicaKit_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("IndicaKit"))) ? _falseMetaCondition : _trueMetaCondition;
            var Markup_propIsNull = !(((properties.Length != 0) && !properties.Contains("Markup"))) ? _trueMetaCondition : _falseMetaCondition;
            var Markup_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("Markup"))) ? _falseMetaCondition : _trueMetaCondition;
            var NomeOperador_propIsNull = !(((properties.Length != 0) && !properties.Contains("NomeOperador"))) ? _trueMetaCondition : _falseMetaCondition;
            var NomeOperador_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("NomeOperador"))) ? _falseMetaCondition : _trueMetaCondition;
            var NomeVendedor_propIsNull = !(((properties.Length != 0) && !properties.Contains("NomeVendedor"))) ? _trueMetaCondition : _falseMetaCondition;
            var NomeVendedor_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("NomeVendedor"))) ? _falseMetaCondition : _trueMetaCondition;
            var Participacao_propIsNull = !(((properties.Length != 0) && !properties.Contains("Participacao"))) ? _trueMetaCondition : _falseMetaCondition;
            var Participacao_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("Participacao"))) ? _falseMetaCondition : _trueMetaCondition;
            var PrecoMedio_propIsNull = !(((properties.Length != 0) && !properties.Contains("PrecoMedio"))) ? _trueMetaCondition : _falseMetaCondition;
            var PrecoMedio_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("PrecoMedio"))) ? _falseMetaCondition : _trueMetaCondition;
            var QtdeItemDevolucao_propIsNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemDevolucao"))) ? _trueMetaCondition : _falseMetaCondition;
            var QtdeItemDevolucao_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemDevolucao"))) ? _falseMetaCondition : _trueMetaCondition;
            var QtdeItemDevolucaoVolume_propIsNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemDevolucaoVolume"))) ? _trueMetaCondition : _falseMetaCondition;
            var QtdeItemDevolucaoVolume_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemDevolucaoVolume"))) ? _falseMetaCondition : _trueMetaCondition;
            var QtdeItemVenda_propIsNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemVenda"))) ? _trueMetaCondition : _falseMetaCondition;
            var QtdeItemVenda_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemVenda"))) ? _falseMetaCondition : _trueMetaCondition;
            var QtdeItemVendaMenosDevolucao_propIsNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemVendaMenosDevolucao"))) ? _trueMetaCondition : _falseMetaCondition;
            var QtdeItemVendaMenosDevolucao_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemVendaMenosDevolucao"))) ? _falseMetaCondition : _trueMetaCondition;
            var QtdeItemVendaVolume_propIsNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemVendaVolume"))) ? _trueMetaCondition : _falseMetaCondition;
            var QtdeItemVendaVolume_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemVendaVolume"))) ? _falseMetaCondition : _trueMetaCondition;
            var QtdeItemVendaVolumeMenosDevolucaoVolume_propIsNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume"))) ? _trueMetaCondition : _falseMetaCondition;
            var QtdeItemVendaVolumeMenosDevolucaoVolume_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume"))) ? _falseMetaCondition : _trueMetaCondition;
            var QtdeKitDevolucao_propIsNull = !(((properties.Length != 0) && !properties.Contains("QtdeKitDevolucao"))) ? _trueMetaCondition : _falseMetaCondition;
            var QtdeKitDevolucao_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("QtdeKitDevolucao"))) ? _falseMetaCondition : _trueMetaCondition;
            var QtdeKitVenda_propIsNull = !(((properties.Length != 0) && !properties.Contains("QtdeKitVenda"))) ? _trueMetaCondition : _falseMetaCondition;
            var QtdeKitVenda_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("QtdeKitVenda"))) ? _falseMetaCondition : _trueMetaCondition;
            var QtdeKitVendaMenosDevolucao_propIsNull = !(((properties.Length != 0) && !properties.Contains("QtdeKitVendaMenosDevolucao"))) ? _trueMetaCondition : _falseMetaCondition;
            var QtdeKitVendaMenosDevolucao_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("QtdeKitVendaMenosDevolucao"))) ? _falseMetaCondition : _trueMetaCondition;
            var ValorBrutoVenda_propIsNull = !(((properties.Length != 0) && !properties.Contains("ValorBrutoVenda"))) ? _trueMetaCondition : _falseMetaCondition;
            var ValorBrutoVenda_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("ValorBrutoVenda"))) ? _falseMetaCondition : _trueMetaCondition;
            var ValorCustoMedioUnitario_propIsNull = !(((properties.Length != 0) && !properties.Contains("ValorCustoMedioUnitario"))) ? _trueMetaCondition : _falseMetaCondition;
            var ValorCustoMedioUnitario_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("ValorCustoMedioUnitario"))) ? _falseMetaCondition : _trueMetaCondition;
            var ValorDescontoItem_propIsNull = !(((properties.Length != 0) && !properties.Contains("ValorDescontoItem"))) ? _trueMetaCondition : _falseMetaCondition;
            var ValorDescontoItem_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("ValorDescontoItem"))) ? _falseMetaCondition : _trueMetaCondition;
            var ValorDescontoSubtotalRateio_propIsNull = !(((properties.Length != 0) && !properties.Contains("ValorDescontoSubtotalRateio"))) ? _trueMetaCondition : _falseMetaCondition;
            var ValorDescontoSubtotalRateio_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("ValorDescontoSubtotalRateio"))) ? _falseMetaCondition : _trueMetaCondition;
            var ValorDevolucao_propIsNull = !(((properties.Length != 0) && !properties.Contains("ValorDevolucao"))) ? _trueMetaCondition : _falseMetaCondition;
            var ValorDevolucao_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("ValorDevolucao"))) ? _falseMetaCondition : _trueMetaCondition;
            var ValorLiquidoVenda_propIsNull = !(((properties.Length != 0) && !properties.Contains("ValorLiquidoVenda"))) ? _trueMetaCondition : _falseMetaCondition;
            var ValorLiquidoVenda_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("ValorLiquidoVenda"))) ? _falseMetaCondition : _trueMetaCondition;
            var ValorLiquidoVendaMenosDevolucao_propIsNull = !(((properties.Length != 0) && !properties.Contains("ValorLiquidoVendaMenosDevolucao"))) ? _trueMetaCondition : _falseMetaCondition;
            var ValorLiquidoVendaMenosDevolucao_propIsNotNull = !(((properties.Length != 0) && !properties.Contains("ValorLiquidoVendaMenosDevolucao"))) ? _falseMetaCondition : _trueMetaCondition;
#line hidden
            // filterExpression starts empty and is extended by reference. parameterList gathers
            // the ObjectParameter values that the Entity SQL text refers to, from both filter
            // sources.
            string filterExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // The filters from GetExcludedFilters are applied to lEntitySearch here, before the
            // query list is derived from it on the next line.
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // Derives the list used for the query text from the adjusted searches, mapped against
            // the VResumoVendas_Kit type. lEntitySearch itself, not this list, is what goes to
            // OnSearchingReplacement.
            List<EntitySearch> entitySearchForEntityQuery = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(VResumoVendas_Kit), true);
            // Writes the Entity SQL predicate for the searches into filterExpression and adds
            // their parameters to parameterList.
            entitySearchForEntityQuery.GetEntityQueryExpression(ref filterExpression, parameterList);
// jEntitySearch defaults to an empty string, in which case only the serialized searches filter the
// rows.
if (!jEntitySearch.IsNullOrEmpty()) {
    // Uses the model from GetEDM and adds to the same parameterList, so both predicates share one
    // parameter set passed to the search.
    var jFilterExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
    if (!jFilterExpression.IsNullOrEmpty()) {
        // " And " is inserted only when the first part is non-empty. Example: "A" plus "B" gives
        // "A And B", while "" plus "B" gives just "B".
        filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ")
                    + jFilterExpression;
    }
}
// With no filter from either source the predicate becomes the literal true, so
// OnSearchingReplacement always receives a non-empty condition, one that matches every row.
if (filterExpression.IsNullOrEmpty()) {
    filterExpression = "true";
}
#line hidden
            // Passes the context, predicate, parameters and the rewritten search list to
            // OnSearchingReplacement. The identity Select returns the result typed as an
            // IQueryable of VResumoVendas_Kit.
            return VResumoVendas_Kit.OnSearchingReplacement(this.DbContext, filterExpression, parameterList, lEntitySearch).Select(@entity0 => entity0);
        }
    }
}

#pragma warning restore 1591
