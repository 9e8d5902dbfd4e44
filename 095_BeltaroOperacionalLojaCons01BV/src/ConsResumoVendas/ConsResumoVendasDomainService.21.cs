/*
 * Builds a filtered query over VResumoVendas_KitSku rows from a serialized list of EntitySearch
 * descriptors plus an optional second filter expression string. A call first passes an
 * authorization guard, then deserializes the descriptors, rewrites the VResumoVendasFiltro entries
 * so they target this entity, and works out which properties were selected. It then turns the
 * descriptors and the extra expression into one Entity SQL condition string with a shared
 * ObjectParameter list and hands both to VResumoVendas_KitSku.OnSearchingReplacement. Across calls
 * it shares the instance's IsSecure flag, the _trueMetaCondition/_falseMetaCondition values and
 * DbContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Microsoft.AnalysisServices.AdomdClient;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region VResumoVendas_KitSku

        /// <summary>
        /// Returns an IQueryable that is not run here: the final identity Select only composes onto
        /// what OnSearchingReplacement returns, so the database work happens when the caller
        /// enumerates it. The authorization attribute on this method is also created and run by
        /// hand inside the body.
        /// </summary>
        [VResumoVendas_KitSkuQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {




            // The guard runs when the instance is not yet marked secure and the call is not the
            // framework operation of this exact name, for example when another method calls this
            // one directly or there is no ServiceContext. If the current operation is
            // GetVResumoVendas_KitSkuByEntitySearch, this block is skipped and only the attribute
            // on the method applies.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_KitSkuByEntitySearch"))
            {
                // The same attribute type placed on the method is created here and run against
                // this service instance. Any result other than Allowed becomes a DomainException
                // that carries the result's error message, and no query is built.
                var authResult = new VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Marks the instance secure so later calls on the same instance skip the check.
                // For example, a first direct call with no ServiceContext runs Authorize, and a
                // second call returns past the guard at once because IsSecure is now true.
                this.IsSecure = true;
            }


            // A null or empty string yields an empty list rather than a deserialization attempt.
            // In that case no KitSku entry is found, the default property list below is used, and
            // the condition ends up as "true".
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first descriptor named VResumoVendas_KitSku serves as the template. Without
            // one, VResumoVendasFiltro entries keep their own names and metadata.
            var entitySearch0 = entitySearchs.FirstOrDefault(e => e.EntityName == "VResumoVendas_KitSku");
            if(entitySearch0 != null)
            {
               // ToArray takes a snapshot before the loop, because each matching entry's
               // EntityName is changed inside it. The rewritten entries then carry the KitSku
               // entry's name, subquery info and EDM names, so their filters are treated as
               // filters on this entity.
               foreach (var sqi in entitySearchs.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    sqi.EntityName = entitySearch0.EntityName;
                    sqi.SubQueryInfo = entitySearch0.SubQueryInfo;
                    sqi.EdmEntityName = entitySearch0.EdmEntityName;
                    sqi.EdmParentEntityName = entitySearch0.EdmParentEntityName;
                    sqi.BaseEntityNames = entitySearch0.BaseEntityNames;
                }
            }

            
            // An empty result means the request named no usable properties, and the full default
            // column set is used instead.
            var SelectedProperties = EntitySearch.GetValidProperties(entitySearchs);
            if (SelectedProperties.Length == 0)
            {
                // The default set holds 24 result columns. None of the 12 names in the exclusion
                // list below appears in it.
                SelectedProperties = new [] {"CodKit", "CodSku", "CustoMercadoriaVendida", "DescKit", "DescSku", "IdKit", "IndicaKit", "Markup", "Participacao", "PrecoMedio", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda", "ValorCustoMedioUnitario", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "CmvDevolucao"};
            }
            else
            {
                // When properties were requested, the order is kept and only names found in the
                // exclusion list are dropped.
                var selectedProperties = new List<string>();
                // Worked example: a request of {"CodSku", "IdLoja", "Markup"} becomes {"CodSku",
                // "Markup"}. If every requested name is on this list, for example {"IdLoja"}, the
                // array becomes empty, and the Length == 0 tests below then count every property
                // as selected.
                var excludeProperties = new [] {"CodLoja", "CodOperador", "CodVendedor", "DataAtendimento", "DescLoja", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor"};
                foreach (var p in SelectedProperties)
                {
                    if (!excludeProperties.Contains(p))
                        selectedProperties.Add(p);
                }
                SelectedProperties = selectedProperties.ToArray();
            }

            // Each property gets a boolean and a pair of opposite meta conditions: the "Has" value
            // is _trueMetaCondition when the property counts as selected and _falseMetaCondition
            // otherwise, and the "HasNo" value is the reverse. An empty SelectedProperties counts
            // every property as selected. With the default list, hasCodKitProp is true.
            var hasCodKitProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("CodKit");
            var metaHasCodKit = hasCodKitProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoCodKit = !hasCodKitProp ? this._trueMetaCondition : this._falseMetaCondition;
            // CodLoja is on the exclusion list, so after the filtering above this flag is true
            // only when SelectedProperties ended up empty. The same holds for the other excluded
            // names, such as CodOperador, DataAtendimento and IdSku.
            var hasCodLojaProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("CodLoja");
            var metaHasCodLoja = hasCodLojaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoCodLoja = !hasCodLojaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasCodOperadorProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("CodOperador");
            var metaHasCodOperador = hasCodOperadorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoCodOperador = !hasCodOperadorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasCodSkuProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("CodSku");
            var metaHasCodSku = hasCodSkuProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoCodSku = !hasCodSkuProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasCodVendedorProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("CodVendedor");
            var metaHasCodVendedor = hasCodVendedorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoCodVendedor = !hasCodVendedorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasCustoMercadoriaVendidaProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("CustoMercadoriaVendida");
            var metaHasCustoMercadoriaVendida = hasCustoMercadoriaVendidaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoCustoMercadoriaVendida = !hasCustoMercadoriaVendidaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasDataAtendimentoProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("DataAtendimento");
            var metaHasDataAtendimento = hasDataAtendimentoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoDataAtendimento = !hasDataAtendimentoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasDescKitProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("DescKit");
            var metaHasDescKit = hasDescKitProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoDescKit = !hasDescKitProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasDescLojaProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("DescLoja");
            var metaHasDescLoja = hasDescLojaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoDescLoja = !hasDescLojaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasDescSkuProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("DescSku");
            var metaHasDescSku = hasDescSkuProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoDescSku = !hasDescSkuProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasIdCatalogoProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("IdCatalogo");
            var metaHasIdCatalogo = hasIdCatalogoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoIdCatalogo = !hasIdCatalogoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasIdKitProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("IdKit");
            var metaHasIdKit = hasIdKitProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoIdKit = !hasIdKitProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasIdLojaProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("IdLoja");
            var metaHasIdLoja = hasIdLojaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoIdLoja = !hasIdLojaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasIdOperadorProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("IdOperador");
            var metaHasIdOperador = hasIdOperadorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoIdOperador = !hasIdOperadorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasIdSkuProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("IdSku");
            var metaHasIdSku = hasIdSkuProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoIdSku = !hasIdSkuProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasIdVendedorProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("IdVendedor");
            var metaHasIdVendedor = hasIdVendedorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoIdVendedor = !hasIdVendedorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasIndicaKitProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("IndicaKit");
            var metaHasIndicaKit = hasIndicaKitProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoIndicaKit = !hasIndicaKitProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasMarkupProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("Markup");
            var metaHasMarkup = hasMarkupProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoMarkup = !hasMarkupProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasNomeOperadorProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("NomeOperador");
            var metaHasNomeOperador = hasNomeOperadorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoNomeOperador = !hasNomeOperadorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasNomeVendedorProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("NomeVendedor");
            var metaHasNomeVendedor = hasNomeVendedorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoNomeVendedor = !hasNomeVendedorProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasParticipacaoProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("Participacao");
            var metaHasParticipacao = hasParticipacaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoParticipacao = !hasParticipacaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasPrecoMedioProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("PrecoMedio");
            var metaHasPrecoMedio = hasPrecoMedioProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoPrecoMedio = !hasPrecoMedioProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasQtdeItemDevolucaoProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("QtdeItemDevolucao");
            var metaHasQtdeItemDevolucao = hasQtdeItemDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoQtdeItemDevolucao = !hasQtdeItemDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasQtdeItemDevolucaoVolumeProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("QtdeItemDevolucaoVolume");
            var metaHasQtdeItemDevolucaoVolume = hasQtdeItemDevolucaoVolumeProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoQtdeItemDevolucaoVolume = !hasQtdeItemDevolucaoVolumeProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasQtdeItemVendaProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("QtdeItemVenda");
            var metaHasQtdeItemVenda = hasQtdeItemVendaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoQtdeItemVenda = !hasQtdeItemVendaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasQtdeItemVendaMenosDevolucaoProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("QtdeItemVendaMenosDevolucao");
            var metaHasQtdeItemVendaMenosDevolucao = hasQtdeItemVendaMenosDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoQtdeItemVendaMenosDevolucao = !hasQtdeItemVendaMenosDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasQtdeItemVendaVolumeProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("QtdeItemVendaVolume");
            var metaHasQtdeItemVendaVolume = hasQtdeItemVendaVolumeProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoQtdeItemVendaVolume = !hasQtdeItemVendaVolumeProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasQtdeItemVendaVolumeMenosDevolucaoVolumeProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume");
            var metaHasQtdeItemVendaVolumeMenosDevolucaoVolume = hasQtdeItemVendaVolumeMenosDevolucaoVolumeProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoQtdeItemVendaVolumeMenosDevolucaoVolume = !hasQtdeItemVendaVolumeMenosDevolucaoVolumeProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasValorBrutoVendaProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("ValorBrutoVenda");
            var metaHasValorBrutoVenda = hasValorBrutoVendaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoValorBrutoVenda = !hasValorBrutoVendaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasValorCustoMedioUnitarioProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("ValorCustoMedioUnitario");
            var metaHasValorCustoMedioUnitario = hasValorCustoMedioUnitarioProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoValorCustoMedioUnitario = !hasValorCustoMedioUnitarioProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasValorDescontoItemProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("ValorDescontoItem");
            var metaHasValorDescontoItem = hasValorDescontoItemProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoValorDescontoItem = !hasValorDescontoItemProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasValorDescontoSubtotalRateioProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("ValorDescontoSubtotalRateio");
            var metaHasValorDescontoSubtotalRateio = hasValorDescontoSubtotalRateioProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoValorDescontoSubtotalRateio = !hasValorDescontoSubtotalRateioProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasValorDevolucaoProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("ValorDevolucao");
            var metaHasValorDevolucao = hasValorDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoValorDevolucao = !hasValorDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasValorLiquidoVendaProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("ValorLiquidoVenda");
            var metaHasValorLiquidoVenda = hasValorLiquidoVendaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoValorLiquidoVenda = !hasValorLiquidoVendaProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasValorLiquidoVendaMenosDevolucaoProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("ValorLiquidoVendaMenosDevolucao");
            var metaHasValorLiquidoVendaMenosDevolucao = hasValorLiquidoVendaMenosDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoValorLiquidoVendaMenosDevolucao = !hasValorLiquidoVendaMenosDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var hasCmvDevolucaoProp = SelectedProperties.Length == 0 || SelectedProperties.Contains("CmvDevolucao");
            var metaHasCmvDevolucao = hasCmvDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            var metaHasNoCmvDevolucao = !hasCmvDevolucaoProp ? this._trueMetaCondition : this._falseMetaCondition;
            // The condition string starts empty and is filled by reference below. objectParameters
            // collects the parameters for both the descriptor filters and the extra expression, so
            // names added by one step stay visible to the next.
            var entityQuery = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // No result is taken from this call, so any change it makes lands on entitySearchs
            // itself. It runs before the field replacement so the derived source list reflects the
            // excluded filters.
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            // Produces a separate list keyed against the VResumoVendas_KitSku type. That list only
            // feeds the condition builder, while the original entitySearchs still goes to
            // OnSearchingReplacement further down.
            var entitySearchsSource = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(VResumoVendas_KitSku), true);
            // Writes the combined descriptor condition into entityQuery and appends its parameters
            // to objectParameters. The last argument is passed as an empty string.
            entitySearchsSource.GetEntityQueryExpression(ref entityQuery, objectParameters, "");
            // The second expression is optional and is added on top of the descriptor filters
            // rather than replacing them.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translation uses the service's EDM and the same parameter list, so its
                // parameters sit alongside those from the descriptor step.
                var jEntityQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                // Conditions are joined with " And ". Example: a descriptor condition A with an
                // extra condition B gives "A And B", while an empty descriptor condition gives
                // just "B" with no leading connector. An empty translation leaves entityQuery
                // unchanged.
                if (!jEntityQuery.IsNullOrEmpty())
                    entityQuery += $"{(entityQuery.IsNullOrEmpty() ? "" : " And ")}{jEntityQuery}";
            }
            // With no filters from either source, the condition becomes the literal "true", so
            // every row matches and the query is never handed an empty string.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            // The context, the finished condition, its parameters and the original descriptor list
            // all go to the entity's replacement search. The identity Select only fixes the
            // element type of the IQueryable and does not change which rows come back.
            var result = VResumoVendas_KitSku.OnSearchingReplacement(this.DbContext, entityQuery, objectParameters, entitySearchs).Select<VResumoVendas_KitSku, VResumoVendas_KitSku>(entity0 => entity0);
            return result;
        }
        #endregion VResumoVendas_KitSku
    }
}
