/*
 * Returns a queryable set of kit and SKU sales-summary rows filtered by search criteria sent as
 * serialized strings. The method first runs its authorization attribute by hand when the call is
 * not already secured, then deserializes the entity-search list and folds entries meant for the
 * shared sales filter into this entity. Next it works out which fields were requested and sets a
 * pair of true/false meta conditions for each known field. Finally it builds an Entity SQL filter
 * string and a parameter list from both search inputs and passes them to the entity's search
 * replacement on the shared DbContext.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Microsoft.AnalysisServices.AdomdClient;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
#line 1 "_T3000/DS/Servidor/Consulta/ConsResumoVendasUpsell/ConsResumoVendasUpsell.cs"
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        [VResumoVendas_KitSkuQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            // The attribute check is done by hand only while IsSecure is false and the context
            // does not show this method as the operation being invoked: no authorization context,
            // no service or operation context, or a different operation name. A failed check
            // throws a DomainException carrying the attribute's message, so no query is built.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_KitSkuByEntitySearch")))
            {
                var authResult = new VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // IsSecure lives on the service instance, so once set here, later calls on the
                // same instance skip the manual check above.
                IsSecure = true;
            }

            // A null or empty string gives an empty list, so the rest of the method runs with no
            // criteria; otherwise the string is deserialized into the list of EntitySearch
            // entries.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry for this entity is used as the template; if there is none,
            // thisEntity is null and the remapping below is skipped.
            var thisEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_KitSku");

            if (thisEntity != null)
            {
                // Entries aimed at the shared filter entity are renamed to this entity and given
                // its subquery and EDM metadata, so their criteria become part of this entity's
                // filter. Without a template, those entries keep their original name.
                foreach (var e in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    e.EntityName = thisEntity.EntityName;
                    e.SubQueryInfo = thisEntity.SubQueryInfo;
                    e.EdmEntityName = thisEntity.EdmEntityName;
                    e.EdmParentEntityName = thisEntity.EdmParentEntityName;
                    e.BaseEntityNames = thisEntity.BaseEntityNames;
                }
            }

            // The fields come from the valid properties named across the search entries; an empty
            // result means the caller asked for no specific fields.
            var fields = EntitySearch.GetValidProperties(entitySearch);
            // When no field was requested, the default is these 23 kit, SKU, quantity and value
            // columns, none of which is in the parent field list below.
            if (fields.Length == 0) { fields = new[] { "CodKit", "CodSku", "CustoMercadoriaVendida", "DescKit", "DescSku", "IdKit", "IndicaKit", "Markup", "Participacao", "PrecoMedio", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda", "ValorCustoMedioUnitario", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao" }; }
            else
            {
                var newFields = new List<string>();
                // These parent fields are removed from a non-empty request. For example ["CodKit",
                // "IdLoja"] becomes ["CodKit"]. If every requested field is a parent field, fields
                // ends up empty, and every flag below then turns true.
                var fatherFields = new[] { "CodLoja", "CodOperador", "CodVendedor", "DataAtendimento", "DescLoja", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor" };
                foreach (var field in fields)
                {
                    if (!fatherFields.Contains(field)) { newFields.Add(field); }
                }
                fields = newFields.ToArray();
            }

            // Each field gets a pair: the plain variable is the true meta condition when fields is
            // empty or names the field, and the _Inverted one is always its opposite. With fields
            // ["CodKit"], CodKit is true, CodKit_Inverted is false, and every other plain flag is
            // false.
            var CodKit = fields.Length == 0 || fields.Contains("CodKit") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var CodKit_Inverted = fields.Length == 0 || fields.Contains("CodKit") ?
                _falseMetaCondition :
                _trueMetaCondition;

            // Parent fields such as CodLoja were stripped from fields above, so this pair can only
            // be true/false when fields is empty. For a request of ["Markup"] or for the default
            // list, CodLoja is false and CodLoja_Inverted is true.
            var CodLoja = fields.Length == 0 || fields.Contains("CodLoja") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var CodLoja_Inverted = fields.Length == 0 || fields.Contains("CodLoja") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var CodOperador = fields.Length == 0 || fields.Contains("CodOperador") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var CodOperador_Inverted = fields.Length == 0 || fields.Contains("CodOperador") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var CodSku = fields.Length == 0 || fields.Contains("CodSku") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var CodSku_Inverted = fields.Length == 0 || fields.Contains("CodSku") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var CodVendedor = fields.Length == 0 || fields.Contains("CodVendedor") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var CodVendedor_Inverted = fields.Length == 0 || fields.Contains("CodVendedor") ?
                _falseMetaCondition :
                _trueMetaCondition;

            // Cost, quantity and value fields follow the same rule: they are true when named in
            // fields or when fields is empty. Because the default list contains all of them, they
            // are also true when the caller named no fields.
            var CustoMercadoriaVendida = fields.Length == 0 || fields.Contains("CustoMercadoriaVendida") ?
                 _trueMetaCondition :
                 _falseMetaCondition;
            var CustoMercadoriaVendida_Inverted = fields.Length == 0 || fields.Contains("CustoMercadoriaVendida") ?
                _falseMetaCondition :
                _trueMetaCondition;

            // DataAtendimento is a parent field, so like CodLoja it is true only when every
            // requested field was stripped.
            var DataAtendimento = fields.Length == 0 || fields.Contains("DataAtendimento") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var DataAtendimento_Inverted = fields.Length == 0 || fields.Contains("DataAtendimento") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var DescKit = fields.Length == 0 || fields.Contains("DescKit") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var DescKit_Inverted = fields.Length == 0 || fields.Contains("DescKit") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var DescLoja = fields.Length == 0 || fields.Contains("DescLoja") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var DescLoja_Inverted = fields.Length == 0 || fields.Contains("DescLoja") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var DescSku = fields.Length == 0 || fields.Contains("DescSku") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var DescSku_Inverted = fields.Length == 0 || fields.Contains("DescSku") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var IdCatalogo = fields.Length == 0 || fields.Contains("IdCatalogo") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var IdCatalogo_Inverted = fields.Length == 0 || fields.Contains("IdCatalogo") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var IdKit = fields.Length == 0 || fields.Contains("IdKit") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var IdKit_Inverted = fields.Length == 0 || fields.Contains("IdKit") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var IdLoja = fields.Length == 0 || fields.Contains("IdLoja") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var IdLoja_Inverted = fields.Length == 0 || fields.Contains("IdLoja") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var IdOperador = fields.Length == 0 || fields.Contains("IdOperador") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var IdOperador_Inverted = fields.Length == 0 || fields.Contains("IdOperador") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var IdSku = fields.Length == 0 || fields.Contains("IdSku") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var IdSku_Inverted = fields.Length == 0 || fields.Contains("IdSku") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var IdVendedor = fields.Length == 0 || fields.Contains("IdVendedor") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var IdVendedor_Inverted = fields.Length == 0 || fields.Contains("IdVendedor") ?
                _falseMetaCondition :
                _trueMetaCondition;

            // IndicaKit is one of the default fields, so it is true when no fields were requested
            // or when it is named explicitly.
            var IndicaKit = fields.Length == 0 || fields.Contains("IndicaKit") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var IndicaKit_Inverted = fields.Length == 0 || fields.Contains("IndicaKit") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var Markup = fields.Length == 0 || fields.Contains("Markup") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var Markup_Inverted = fields.Length == 0 || fields.Contains("Markup") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var NomeOperador = fields.Length == 0 || fields.Contains("NomeOperador") ?
              _trueMetaCondition :
              _falseMetaCondition;
            var NomeOperador_Inverted = fields.Length == 0 || fields.Contains("NomeOperador") ?
                _falseMetaCondition :
                _trueMetaCondition;

            // NomeVendedor is a parent field. It is true only when fields ended up empty.
            var NomeVendedor = fields.Length == 0 || fields.Contains("NomeVendedor") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var NomeVendedor_Inverted = fields.Length == 0 || fields.Contains("NomeVendedor") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var Participacao = fields.Length == 0 || fields.Contains("Participacao") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var Participacao_Inverted = fields.Length == 0 || fields.Contains("Participacao") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var PrecoMedio = fields.Length == 0 || fields.Contains("PrecoMedio") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var PrecoMedio_Inverted = fields.Length == 0 || fields.Contains("PrecoMedio") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var QtdeItemDevolucao = fields.Length == 0 || fields.Contains("QtdeItemDevolucao") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var QtdeItemDevolucao_Inverted = fields.Length == 0 || fields.Contains("QtdeItemDevolucao") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var QtdeItemDevolucaoVolume = fields.Length == 0 || fields.Contains("QtdeItemDevolucaoVolume") ?
                 _trueMetaCondition :
                 _falseMetaCondition;
            var QtdeItemDevolucaoVolume_Inverted = fields.Length == 0 || fields.Contains("QtdeItemDevolucaoVolume") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var QtdeItemVenda = fields.Length == 0 || fields.Contains("QtdeItemVenda") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var QtdeItemVenda_Inverted = fields.Length == 0 || fields.Contains("QtdeItemVenda") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var QtdeItemVendaMenosDevolucao = fields.Length == 0 || fields.Contains("QtdeItemVendaMenosDevolucao") ?
                 _trueMetaCondition :
                 _falseMetaCondition;
            var QtdeItemVendaMenosDevolucao_Inverted = fields.Length == 0 || fields.Contains("QtdeItemVendaMenosDevolucao") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var QtdeItemVendaVolume = fields.Length == 0 || fields.Contains("QtdeItemVendaVolume") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var QtdeItemVendaVolume_Inverted = fields.Length == 0 || fields.Contains("QtdeItemVendaVolume") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var QtdeItemVendaVolumeMenosDevolucaoVolume = fields.Length == 0 || fields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ?
                 _trueMetaCondition :
                 _falseMetaCondition;
            var QtdeItemVendaVolumeMenosDevolucaoVolume_Inverted = fields.Length == 0 || fields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var ValorBrutoVenda = fields.Length == 0 || fields.Contains("ValorBrutoVenda") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var ValorBrutoVenda_Inverted = fields.Length == 0 || fields.Contains("ValorBrutoVenda") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var ValorCustoMedioUnitario = fields.Length == 0 || fields.Contains("ValorCustoMedioUnitario") ?
                 _trueMetaCondition :
                 _falseMetaCondition;
            var ValorCustoMedioUnitario_Inverted = fields.Length == 0 || fields.Contains("ValorCustoMedioUnitario") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var ValorDescontoItem = fields.Length == 0 || fields.Contains("ValorDescontoItem") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var ValorDescontoItem_Inverted = fields.Length == 0 || fields.Contains("ValorDescontoItem") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var ValorDescontoSubtotalRateio = fields.Length == 0 || fields.Contains("ValorDescontoSubtotalRateio") ?
                 _trueMetaCondition :
                 _falseMetaCondition;
            var ValorDescontoSubtotalRateio_Inverted = fields.Length == 0 || fields.Contains("ValorDescontoSubtotalRateio") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var ValorDevolucao = fields.Length == 0 || fields.Contains("ValorDevolucao") ?
                 _trueMetaCondition :
                 _falseMetaCondition;
            var ValorDevolucao_Inverted = fields.Length == 0 || fields.Contains("ValorDevolucao") ?
                _falseMetaCondition :
                _trueMetaCondition;

            var ValorLiquidoVenda = fields.Length == 0 || fields.Contains("ValorLiquidoVenda") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var ValorLiquidoVenda_Inverted = fields.Length == 0 || fields.Contains("ValorLiquidoVenda") ?
                _falseMetaCondition :
                _trueMetaCondition;

            // This is the last of the per-field pairs. Any new field added to the default or
            // parent lists needs its own pair here by the same pattern.
            var ValorLiquidoVendaMenosDevolucao = fields.Length == 0 || fields.Contains("ValorLiquidoVendaMenosDevolucao") ?
                _trueMetaCondition :
                _falseMetaCondition;
            var ValorLiquidoVendaMenosDevolucao_Inverted = fields.Length == 0 || fields.Contains("ValorLiquidoVendaMenosDevolucao") ?
                _falseMetaCondition :
                _trueMetaCondition;

            // The filter text and the parameter list are filled by reference below. The same list
            // is passed to each builder so that parameters from both filter sources end up
            // together.
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted on the original list before the data-key replacement,
            // so the replaced copy reflects those adjustments. The original list, with the same
            // adjustments, is what reaches the search replacement below.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Data-key fields are swapped for their filter fields against the VResumoVendas_KitSku
            // type, producing the copy from which the Entity SQL expression is generated.
            var entitySearchWithDataKeyFix = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_KitSku), true);
            entitySearchWithDataKeyFix.GetEntityQueryExpression(ref filter, parameters);

            // The second, optional JSON-style search string is translated against the EDM into
            // Entity SQL and adds its parameters to the same list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var j = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // The two parts are joined with " And ". For a structured filter "A" and a
                // translated "B" the result is "A And B"; with an empty structured filter it is
                // just "B"; an empty translation leaves the filter unchanged.
                if (!j.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + j;
            }

            // An empty filter becomes the literal "true", so the search replacement always
            // receives a valid predicate that matches every row.
            if (filter.IsNullOrEmpty()) { filter = "true"; }

            // The search replacement gets the DbContext, the final filter, the shared parameters
            // and the original entity-search list rather than the data-key copy. The Select is an
            // identity projection that keeps the result typed as IQueryable of this entity.
            var query = VResumoVendas_KitSku.OnSearchingReplacement(DbContext, filter, parameters, entitySearch).Select(entity0 => entity0);


            // The query is returned without being executed. Any further composition by the caller,
            // such as paging or sorting, is applied before it runs against the context.
            return query;
        }
    }
}
