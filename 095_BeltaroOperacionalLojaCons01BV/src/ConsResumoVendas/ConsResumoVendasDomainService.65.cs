/*
 * Serves sales-summary queries: one paged query for kit and SKU rows, and several row counts. Each
 * method follows the same pipeline: a serialized list of EntitySearch filters is deserialized,
 * adjusted with GetExcludedFilters, rewritten against a target entity type, and turned into a
 * filter expression string plus an ObjectParameter list, with "true" used when the expression is
 * empty. The paged query also runs an authorization step, retargets filter entries, builds
 * per-field flag arrays and can append a second expression from jEntitySearch before handing off
 * to VResumoVendas_KitSku.OnSearchingReplacement. Most counting methods run their expression
 * against DbContext.V_RESUMO_VENDAS; two return 1 without reading their input.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using global::System;
    using global::System.Data;
    using global::System.Data.Common;
    using global::System.Data.Entity;
    using global::System.Data.Entity.Core.Objects;
    using global::System.Linq;
    using global::System.ServiceModel.DomainServices.Hosting;
    using global::System.ServiceModel.DomainServices.Server;
    using global::System.Collections.Generic;
    using global::System.Data.Entity.Infrastructure;
    using global::System.ComponentModel;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Transactions;
    using T4_Ef6_Base_entity = Beltaro.Operacional.BM;
    using T4_Ef6_Base = Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Security.Principal;

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Query over the VResumoVendas_KitSku table using the EF POCO model.
        /// </summary>
        [VResumoVendas_KitSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<VResumoVendas_KitSku> GetPagedVResumoVendas_KitSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            
            // The custom authorization runs here only when IsSecure is false and the call is not
            // identified as the GetPagedVResumoVendas_KitSku operation. That covers a missing
            // AuthorizationContext, a missing ServiceContext or Operation, or a different
            // operation name, such as a direct call from another method of this service.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedVResumoVendas_KitSku"))
            {
                // Builds the same attribute that decorates the method and calls Authorize on this
                // service instance, so the rule is applied even though the framework did not
                // trigger it.
                var customAuthorization = new VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = customAuthorization.Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the result's message, so no expression is built and no query is returned.
                if (authorizationResult != AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
                // Setting IsSecure on the instance makes later calls on the same service object
                // skip this block.
                IsSecure = true;
            }
            // A null or empty string gives an empty filter list rather than a deserialization
            // call. An empty list still yields a full query, because the expression later falls
            // back to "true".
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry named VResumoVendas_KitSku is used as the template for the
            // retargeting below. If there is none, the VResumoVendasFiltro entries keep their own
            // names.
            EntitySearch entitySearch = lEntitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_KitSku");
            if (entitySearch != null)
            {
                // ToArray takes the set of VResumoVendasFiltro entries before any EntityName is
                // rewritten. Each entry is then relabelled with the KitSku entry's names and EDM
                // metadata, so criteria entered against the filter entity take part in this query.
                foreach (var es in lEntitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    es.EntityName = entitySearch.EntityName;
                    es.SubQueryInfo = entitySearch.SubQueryInfo;
                    es.EdmEntityName = entitySearch.EdmEntityName;
                    es.EdmParentEntityName = entitySearch.EdmParentEntityName;
                    es.BaseEntityNames = entitySearch.BaseEntityNames;
                }
            }
            
            // When EntitySearch.GetValidProperties returns no names, the fixed list of kit and SKU
            // fields below is used instead.
            string[] arrayPropertyName = EntitySearch.GetValidProperties(lEntitySearch);
            if (arrayPropertyName.Length == 0)
            {
                // This default list has 24 names and contains none of the names in
                // metadataPropertyName. For example, in the default case CodKitHasDataKey is the
                // true condition and CodLojaHasDataKey is the false one.
                arrayPropertyName = new string[] { "CodKit", "CodSku", "CustoMercadoriaVendida", "DescKit", "DescSku", "IdKit", "IndicaKit", "Markup", "Participacao", "PrecoMedio", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda", "ValorCustoMedioUnitario", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "CmvDevolucao" };
            }
            else
            {
                var filteredPropertyNameList = new List<string>();
                // These names are removed from a requested list. In this branch none of them can
                // remain in arrayPropertyName, so their HasDataKey flags are the true condition
                // only when the filtering leaves the array empty.
                var metadataPropertyName = new string[] { "CodLoja", "CodOperador", "CodVendedor", "DataAtendimento", "DescLoja", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor" };
                // Order is kept. For example, a requested list {"IdLoja", "Markup", "IdSku"}
                // becomes {"Markup"}, and a list of only metadata names becomes empty.
                foreach (var propertyName in arrayPropertyName)
                {
                    if (!metadataPropertyName.Contains(propertyName)) filteredPropertyNameList.Add(propertyName);
                }
                arrayPropertyName = filteredPropertyNameList.ToArray();
            }
            
            // Each field gets a pair of complementary flags. HasDataKey is _trueMetaCondition when
            // the array is empty or contains the field, otherwise _falseMetaCondition, and
            // CustomDataKey is the opposite. With {"Markup"}, MarkupHasDataKey is true and
            // CodKitHasDataKey is false. With an empty array, every HasDataKey is true.
            bool[] CodKitHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodKit") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodKitCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodKit") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodLojaHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodLojaCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodOperadorHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodOperadorCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodSkuHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodSkuCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodVendedorHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodVendedorCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CustoMercadoriaVendidaHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CustoMercadoriaVendida") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CustoMercadoriaVendidaCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CustoMercadoriaVendida") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DataAtendimentoHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DataAtendimentoCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescKitHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("DescKit") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescKitCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("DescKit") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescLojaHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescLojaCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescSkuHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescSkuCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdCatalogoHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdCatalogoCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdKitHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdKit") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdKitCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdKit") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdLojaHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdLojaCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdOperadorHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdOperadorCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdSkuHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdSkuCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdVendedorHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdVendedorCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IndicaKitHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IndicaKit") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IndicaKitCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("IndicaKit") ? _falseMetaCondition : _trueMetaCondition;
            bool[] MarkupHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("Markup") ? _trueMetaCondition : _falseMetaCondition;
            bool[] MarkupCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("Markup") ? _falseMetaCondition : _trueMetaCondition;
            bool[] NomeOperadorHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] NomeOperadorCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] NomeVendedorHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] NomeVendedorCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ParticipacaoHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ParticipacaoCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] PrecoMedioHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] PrecoMedioCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemDevolucaoHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemDevolucaoCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemDevolucaoVolumeHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemDevolucaoVolumeCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemVendaHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemVendaMenosDevolucaoHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaMenosDevolucaoCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemVendaVolumeHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaVolumeCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemVendaVolumeMenosDevolucaoVolumeHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaVolumeMenosDevolucaoVolumeCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorBrutoVendaHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorBrutoVendaCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorCustoMedioUnitarioHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorCustoMedioUnitario") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorCustoMedioUnitarioCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorCustoMedioUnitario") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorDescontoItemHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDescontoItemCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorDescontoSubtotalRateioHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDescontoSubtotalRateioCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorDevolucaoHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDevolucaoCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorLiquidoVendaHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoVendaCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorLiquidoVendaMenosDevolucaoHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoVendaMenosDevolucaoCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CmvDevolucaoHasDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CmvDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CmvDevolucaoCustomDataKey = arrayPropertyName.Length == 0 || arrayPropertyName.Contains("CmvDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            
            // strExprSrc starts empty and is filled through a ref argument.
            // ignoreObjectParameterList collects the parameters the expression refers to, and both
            // are passed on together.
            string strExprSrc = string.Empty;
            var ignoreObjectParameterList = new List<ObjectParameter>();
            // The excluded filters are applied to lEntitySearch in place before the rewrite, so
            // both filteredEntitySearch and the list later passed to OnSearchingReplacement
            // reflect them.
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // The rewrite is made against VResumoVendas_KitSku, the same type this method returns,
            // and the resulting list alone feeds the expression builder.
            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(VResumoVendas_KitSku), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref strExprSrc, ignoreObjectParameterList);


            // jEntitySearch defaults to an empty string, so this second source is used only when a
            // caller passes it. Its expression is built from the entity data model returned by
            // GetEDM, sharing the same parameter list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string strExprJSrc = EntityFilterHelper.JExpressionToEntitySql((global::System.Data.Entity.DbContext)GetEDM(), jEntitySearch, ignoreObjectParameterList);
                // The two expressions are joined with " And ". For example, "A" and "B" give "A
                // And B", while an empty first expression leaves just "B". An empty second
                // expression leaves strExprSrc unchanged.
                if (!strExprJSrc.IsNullOrEmpty()) strExprSrc += ((strExprSrc.IsNullOrEmpty()) ? "" : " And ") + strExprJSrc;
            }
            
            // "true" makes the predicate accept every row, so a request without any criteria
            // returns an unfiltered page.
            if (strExprSrc.IsNullOrEmpty()) strExprSrc = "true";

            // OnSearchingReplacement receives the expression, its parameters and the retargeted
            // list, and returns the source query. Skip and Take then cut the page; for example,
            // skip 40 and take 20 select the 41st to 60th rows in the order that query yields.
            IQueryable<VResumoVendas_KitSku> result = VResumoVendas_KitSku.OnSearchingReplacement(DbContext, strExprSrc, ignoreObjectParameterList, lEntitySearch).Select(entity0 => entity0).Skip(skip).Take(take);
            
            // The query is returned unexecuted, limited to the requested page (skip and take).
            return result;
        }
    
        /// <summary>
        /// Counts rows of V_RESUMO_VENDAS that match the filters rewritten for VResumoVendasFiltro.
        /// It uses the same expression pipeline as the paged query, but has no authorization step,
        /// no jEntitySearch input and no entity retargeting.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public int GetVResumoVendasFiltroCounting(string serializedEntitySearch)
        {
            // A null or empty input gives an empty list, which leads to the "true" expression and
            // a count of every row in V_RESUMO_VENDAS.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strExprSrc = string.Empty;
            var ignoreObjectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // Field names are mapped using VResumoVendasFiltro, while the count below queries
            // V_RESUMO_VENDAS.
            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(VResumoVendasFiltro), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref strExprSrc, ignoreObjectParameterList);
            
            if (strExprSrc.IsNullOrEmpty()) strExprSrc = "true";
            // The Where call takes the expression string and the parameters gathered while
            // building it, so both must come from the same GetEntityQueryExpression call.
            // Projecting each row to 1 before Count keeps the count independent of the row's
            // columns.
            return DbContext.V_RESUMO_VENDAS.Where(strExprSrc, ignoreObjectParameterList.ToArray()).Select(entity => 1).Count();
        }
        
        
        /// <summary>
        /// Mock method to satisfy the DataSource Framework.
        /// </summary>
        /// <param name="serializedEntitySearch">Entity search object.</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public int GetVResumoVendas_LojaCounting(string serializedEntitySearch)
        {
            // The serialized search is not read, so every call yields 1 whatever filter it
            // receives.
            return 1;
        }
        
        
        /// <summary>
        /// Mock method to satisfy the DataSource Framework.
        /// </summary>
        /// <param name="serializedEntitySearch">Entity search object.</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public int GetVResumoVendas_DataCounting(string serializedEntitySearch)
        {
            // As with the store count above, the argument is not read and every call yields 1.
            return 1;
        }
        
        /// <summary>
        /// Same counting pipeline as GetVResumoVendasFiltroCounting. Only the type passed to
        /// ReplaceFieldToFilterDataKey changes, to VResumoVendas_FaixaHoraria.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public int GetVResumoVendas_FaixaHorariaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strExprSrc = string.Empty;
            var ignoreObjectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // The rewrite uses VResumoVendas_FaixaHoraria while the count still runs on
            // V_RESUMO_VENDAS, so field names are mapped for that type before querying the shared
            // set.
            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(VResumoVendas_FaixaHoraria), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref strExprSrc, ignoreObjectParameterList);
            
            // With no criteria the count covers all rows of V_RESUMO_VENDAS.
            if (strExprSrc.IsNullOrEmpty()) strExprSrc = "true";
            return DbContext.V_RESUMO_VENDAS.Where(strExprSrc, ignoreObjectParameterList.ToArray()).Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Counts V_RESUMO_VENDAS rows for the filters rewritten against VResumoVendas_Atributo01,
        /// using the same parse, adjust, rewrite and build order as the other counting methods.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public int GetVResumoVendas_Atributo01Counting(string serializedEntitySearch)
        {
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strExprSrc = string.Empty;
            var ignoreObjectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // Only this type argument differs from the neighbouring counting methods. Excluded
            // filters are still applied first, so they affect the rewritten list.
            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(VResumoVendas_Atributo01), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref strExprSrc, ignoreObjectParameterList);
            
            if (strExprSrc.IsNullOrEmpty()) strExprSrc = "true";
            return DbContext.V_RESUMO_VENDAS.Where(strExprSrc, ignoreObjectParameterList.ToArray()).Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Counts V_RESUMO_VENDAS rows for the filters rewritten against VResumoVendas_Vendedor. A
        /// null or empty input counts every row.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public int GetVResumoVendas_VendedorCounting(string serializedEntitySearch)
        {
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strExprSrc = string.Empty;
            var ignoreObjectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // The type passed here decides how the incoming field names are mapped before the
            // expression is built. The parameter list filled by the next call is the one passed to
            // Where.
            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(VResumoVendas_Vendedor), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref strExprSrc, ignoreObjectParameterList);
            
            if (strExprSrc.IsNullOrEmpty()) strExprSrc = "true";
            return DbContext.V_RESUMO_VENDAS.Where(strExprSrc, ignoreObjectParameterList.ToArray()).Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Counts V_RESUMO_VENDAS rows for the filters rewritten against VResumoVendas_Sku,
        /// following the same steps as the other counting methods.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public int GetVResumoVendas_SkuCounting(string serializedEntitySearch)
        {
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strExprSrc = string.Empty;
            var ignoreObjectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // Field names are mapped for VResumoVendas_Sku before the expression is built.
            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(VResumoVendas_Sku), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref strExprSrc, ignoreObjectParameterList);
            
            if (strExprSrc.IsNullOrEmpty()) strExprSrc = "true";
            // The count runs on V_RESUMO_VENDAS with the parameters gathered for this expression.
            // It returns 0 when no row matches.
            return DbContext.V_RESUMO_VENDAS.Where(strExprSrc, ignoreObjectParameterList.ToArray()).Select(entity => 1).Count();
        }
    }    
}
