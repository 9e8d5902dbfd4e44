/*
 * Builds a filtered, still-unexecuted query over VResumoVendas_KitSku rows from a serialized list
 * of EntitySearch entries and an optional second filter string. A call first passes an
 * authorization gate, which sets the shared IsSecure flag, then deserializes the searches and
 * points the generic filter entries at this view. It works out which properties count for the
 * query, turns the searches into one Entity SQL predicate with its parameter list, and hands both
 * to VResumoVendas_KitSku.OnSearchingReplacement with the service's DbContext. The predicate
 * string and parameter list are filled in place across several helper calls, so their order
 * matters.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Data.OleDb;
using System.Data;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Microsoft.AnalysisServices.AdomdClient;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Entry point for searching the kit/SKU sales summary. Authorization is declared through
        /// the custom attribute and also checked by hand inside the body, because some calls reach
        /// this method outside the normal operation pipeline.
        /// </summary>
        [IgnoreAttribute()]
        [VResumoVendas_KitSkuQueryCustomAuthorizationAuto()]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false, and only when there is no
            // AuthorizationContext or the current operation is not this method's own name. In that
            // case the attribute's Authorize runs directly: any result other than Allowed throws a
            // DomainException carrying its message. Success sets IsSecure, so later calls on the
            // same service instance skip the check.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetVResumoVendas_KitSkuByEntitySearchNoAssociations")))
            {    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);    IsSecure = true; }
            // A null or empty string gives an empty search list instead of a deserialization
            // error. Every later step then sees no filters, and the predicate falls back to "true"
            // below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry named "VResumoVendas_KitSku" is used as the template. If there
            // is none, the filter entries keep their own entity name.
            var currentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_KitSku");
            if (currentEntitySearch != null)
            {
                // ToArray fixes the set of matching entries before the loop renames them. Each
                // "VResumoVendasFiltro" entry takes the template's name, subquery and EDM names,
                // so filters posted against the shared filter entity apply to this view.
                foreach (var eachEntitySearch in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    eachEntitySearch.EntityName = currentEntitySearch.EntityName;
                    eachEntitySearch.SubQueryInfo = currentEntitySearch.SubQueryInfo;
                    eachEntitySearch.EdmEntityName = currentEntitySearch.EdmEntityName;
                    eachEntitySearch.EdmParentEntityName = currentEntitySearch.EdmParentEntityName;
                    eachEntitySearch.BaseEntityNames = currentEntitySearch.BaseEntityNames;
                }
            }
            // GetValidProperties yields the property names the searches refer to. An empty result
            // means no selection was given, so the full set of 24 view columns is used.
            string[] validProperties = EntitySearch.GetValidProperties(entitySearch);if (validProperties.Length == 0)
            {
                validProperties = new string[] { "CodKit", "CodSku", "CustoMercadoriaVendida", "DescKit", "DescSku", "IdKit", "IndicaKit", "Markup", "Participacao", "PrecoMedio", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda", "ValorCustoMedioUnitario", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "CmvDevolucao" };
            }
            else
            {
                // A non-empty selection is rebuilt without the 12 store, operator, seller, date,
                // catalog and SKU-id names. For example, ["CodKit", "IdLoja", "Markup"] becomes
                // ["CodKit", "Markup"].
                List<string> validPropertiesAdjust = new List<string>();
                string[] excludedProperties = new string[] { "CodLoja", "CodOperador", "CodVendedor", "DataAtendimento", "DescLoja", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor" };
                foreach (var validProperty in validProperties)
                {
                    if (!excludedProperties.Contains(validProperty))
                    {
                        validPropertiesAdjust.Add(validProperty);
                    }
                }
                // If every requested name was excluded, for example ["CodLoja", "IdLoja"], the
                // array ends up empty. Every Length == 0 test below is then true, so all
                // conditions take the "present" value, including those for excluded names.
                validProperties = validPropertiesAdjust.ToArray();
            }
            // Each property gets a pair of arrays. The plain one holds _trueMetaCondition when the
            // property is in validProperties or that array is empty, and _falseMetaCondition
            // otherwise. The ...False twin holds the opposite. With validProperties = ["CodKit"],
            // CodKit gets true/false and DescKit gets false/true.
            bool[] _conditionValueCodKit = validProperties.Length == 0 || validProperties.Contains("CodKit") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueCodKitFalse = validProperties.Length == 0 || validProperties.Contains("CodKit") ? _falseMetaCondition : _trueMetaCondition;
            // On the default path CodLoja and the other excluded names are missing from the
            // 24-name list, so they get _falseMetaCondition. After filtering they are always
            // absent, unless the array is empty.
            bool[] _conditionValueCodLoja = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueCodLojaFalse = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueCodOperador = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueCodOperadorFalse = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueCodSku = validProperties.Length == 0 || validProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueCodSkuFalse = validProperties.Length == 0 || validProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueCodVendedor = validProperties.Length == 0 || validProperties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueCodVendedorFalse = validProperties.Length == 0 || validProperties.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueCustoMercadoriaVendida = validProperties.Length == 0 || validProperties.Contains("CustoMercadoriaVendida") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueCustoMercadoriaVendidaFalse = validProperties.Length == 0 || validProperties.Contains("CustoMercadoriaVendida") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueDataAtendimento = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueDataAtendimentoFalse = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueDescKit = validProperties.Length == 0 || validProperties.Contains("DescKit") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueDescKitFalse = validProperties.Length == 0 || validProperties.Contains("DescKit") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueDescLoja = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueDescLojaFalse = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueDescSku = validProperties.Length == 0 || validProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueDescSkuFalse = validProperties.Length == 0 || validProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueIdCatalogo = validProperties.Length == 0 || validProperties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueIdCatalogoFalse = validProperties.Length == 0 || validProperties.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueIdKit = validProperties.Length == 0 || validProperties.Contains("IdKit") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueIdKitFalse = validProperties.Length == 0 || validProperties.Contains("IdKit") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueIdLoja = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueIdLojaFalse = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueIdOperador = validProperties.Length == 0 || validProperties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueIdOperadorFalse = validProperties.Length == 0 || validProperties.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueIdSku = validProperties.Length == 0 || validProperties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueIdSkuFalse = validProperties.Length == 0 || validProperties.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueIdVendedor = validProperties.Length == 0 || validProperties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueIdVendedorFalse = validProperties.Length == 0 || validProperties.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueIndicaKit = validProperties.Length == 0 || validProperties.Contains("IndicaKit") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueIndicaKitFalse = validProperties.Length == 0 || validProperties.Contains("IndicaKit") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueMarkup = validProperties.Length == 0 || validProperties.Contains("Markup") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueMarkupFalse = validProperties.Length == 0 || validProperties.Contains("Markup") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueNomeOperador = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueNomeOperadorFalse = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueNomeVendedor = validProperties.Length == 0 || validProperties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueNomeVendedorFalse = validProperties.Length == 0 || validProperties.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueParticipacao = validProperties.Length == 0 || validProperties.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueParticipacaoFalse = validProperties.Length == 0 || validProperties.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValuePrecoMedio = validProperties.Length == 0 || validProperties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValuePrecoMedioFalse = validProperties.Length == 0 || validProperties.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueQtdeItemDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueQtdeItemDevolucaoFalse = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueQtdeItemDevolucaoVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueQtdeItemDevolucaoVolumeFalse = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueQtdeItemVenda = validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueQtdeItemVendaFalse = validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueQtdeItemVendaMenosDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueQtdeItemVendaMenosDevolucaoFalse = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueQtdeItemVendaVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueQtdeItemVendaVolumeFalse = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueQtdeItemVendaVolumeMenosDevolucaoVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueQtdeItemVendaVolumeMenosDevolucaoVolumeFalse = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueValorBrutoVenda = validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueValorBrutoVendaFalse = validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueValorCustoMedioUnitario = validProperties.Length == 0 || validProperties.Contains("ValorCustoMedioUnitario") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueValorCustoMedioUnitarioFalse = validProperties.Length == 0 || validProperties.Contains("ValorCustoMedioUnitario") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueValorDescontoItem = validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueValorDescontoItemFalse = validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueValorDescontoSubtotalRateio = validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueValorDescontoSubtotalRateioFalse = validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueValorDevolucao = validProperties.Length == 0 || validProperties.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueValorDevolucaoFalse = validProperties.Length == 0 || validProperties.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueValorLiquidoVenda = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueValorLiquidoVendaFalse = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueValorLiquidoVendaMenosDevolucao = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueValorLiquidoVendaMenosDevolucaoFalse = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] _conditionValueCmvDevolucao = validProperties.Length == 0 || validProperties.Contains("CmvDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] _conditionValueCmvDevolucaoFalse = validProperties.Length == 0 || validProperties.Contains("CmvDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            // The Entity SQL predicate and its parameters start empty. The helpers below append to
            // both by reference, so every parameter they add must share this one list.
            string _entitySql = string.Empty;
            List<ObjectParameter> _parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted on the raw search list before any SQL is produced, so
            // the expression built next reflects that adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The field replacement uses the VResumoVendas_KitSku type and returns a separate
            // search object. Only that object feeds the SQL, while the unreplaced list goes to
            // OnSearchingReplacement at the end.
            var entitySearchWithFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_KitSku), true);
            // Writes the structural filters into _entitySql and adds their values to _parameters
            // by reference.
            entitySearchWithFilterDataKey.GetEntityQueryExpression(ref _entitySql, _parameters);
            // The optional second filter is converted against the model from GetEDM(). It adds its
            // parameters to the same list, so its placeholders sit alongside those already
            // created.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string _sqlFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, _parameters);
                // Joins the two parts only when both exist. For example, structural "A" and extra
                // "B" give "A And B", while an empty structural part with "B" gives just "B". An
                // empty conversion result leaves the predicate unchanged.
                if (!_sqlFilter.IsNullOrEmpty()) _entitySql += (_entitySql.IsNullOrEmpty() ? "" : " And ") + _sqlFilter;
            }
            // With no filters at all the predicate becomes "true", which matches every row, so an
            // empty WHERE text never reaches the query.
            if (_entitySql.IsNullOrEmpty()) _entitySql = "true";
            // OnSearchingReplacement gets the context, the predicate, the parameters and the
            // original search list. The identity Select keeps the element type, and the returned
            // IQueryable is not run here. It runs when it is enumerated, so a caller can still add
            // operators such as sorting or paging first.
            var result = VResumoVendas_KitSku.OnSearchingReplacement(DbContext, _entitySql, _parameters, entitySearch).Select(entity0 => entity0);
            return result;
        }
    }
}
