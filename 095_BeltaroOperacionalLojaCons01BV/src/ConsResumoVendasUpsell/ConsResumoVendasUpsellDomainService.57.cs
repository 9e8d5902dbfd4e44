/*
 * Serves one page of kit-level sales summary rows to a client through a domain-service query. The
 * method first authorizes the caller, unless the instance is already marked secure. It then
 * deserializes the client's search criteria and retargets the generic filter entries onto the kit
 * view. Next it narrows the list of requested properties and builds an Entity SQL filter string
 * plus its parameters from two sources. Finally it passes these to the entity's search replacement
 * and applies skip and take. The IsSecure flag and the _trueMetaCondition/_falseMetaCondition
 * fields are state shared with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        #region Membros gerados pelo cliente

        #region Métodos Básicos Padrão

        /// <summary>
        /// serializedEntitySearch carries a serialized List&lt;EntitySearch&gt;, and an empty value
        /// means no criteria; skip and take select the page; jEntitySearch is an optional second
        /// filter expression that is joined to the first with And.
        /// </summary>
        [VResumoVendas_KitQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetPagedVResumoVendas_Kit(string serializedEntitySearch, Int32 skip, Int32 take, string jEntitySearch = "")
        {
            
            // The inline check runs only while IsSecure is false, and then only when there is no
            // authorization context or the current operation is missing or is not
            // GetPagedVResumoVendas_Kit. Every other case skips straight to building the query.
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedVResumoVendas_Kit" ) ))
            {
                // Authorization is evaluated against this service instance, so the attribute sees
                // the same context and operation that the condition above tested.
                var ar = new VResumoVendas_KitQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed ends the call here with the attribute's error
                // message, before the search string is even deserialized.
                if (ar != AuthorizationResult.Allowed) throw new DomainException(ar.ErrorMessage);
                // Marking the instance secure means later calls on this same service object bypass
                // the inline check entirely.
                this.IsSecure = true;
            }

            // A null or empty string becomes an empty list, so every later step runs with no
            // criteria instead of failing on deserialization.
            var entitysquerysearch = ((string)serializedEntitySearch).IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject((string)serializedEntitySearch);

            // The first entry named for the kit view acts as a template; if several share that
            // name, only the first one is used.
            var entityQuerySearch = entitysquerysearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Kit");

            // Without a kit entry, the VResumoVendasFiltro entries keep their own names and
            // metadata unchanged.
            if (entityQuerySearch != null)
            {
                // ToArray takes a snapshot before the loop; each matching entry is then mutated in
                // place inside the shared list, so the later steps see the renamed entries. For
                // example, a date filter sent under VResumoVendasFiltro becomes a
                // VResumoVendas_Kit filter carrying the template's subquery and EDM names.
                foreach (var entSearch in entitysquerysearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    entSearch.EntityName = entityQuerySearch.EntityName;
                    entSearch.SubQueryInfo = entityQuerySearch.SubQueryInfo;
                    entSearch.EdmEntityName = entityQuerySearch.EdmEntityName;
                    entSearch.EdmParentEntityName = entityQuerySearch.EdmParentEntityName;
                    entSearch.BaseEntityNames = entityQuerySearch.BaseEntityNames;
                }
            }

            // The property names the client asked for are read from the same, already retargeted,
            // search list.
            var validProperties = EntitySearch.GetValidProperties(entitysquerysearch);

            // An empty request falls back to the 24 kit columns listed below.
            if (validProperties.Length == 0)
            {
                validProperties = new[] { "CodKit", "CustoMercadoriaVendida", "DescKit", "IdKit", "IndicaKit", "Markup", "Participacao", "PrecoMedio", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeKitDevolucao", "QtdeKitVenda", "QtdeKitVendaMenosDevolucao", "ValorBrutoVenda", "ValorCustoMedioUnitario", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao" };
            }
            else
            {
                // A non-empty request is rebuilt without the 11 store, operator, seller, date and
                // catalog columns, which the kit view does not project.
                List<string> listValidProperties = new List<string>();

                // For example, a request of IdLoja, Markup and DescKit becomes Markup and DescKit.
                // A request that names only excluded columns, such as IdLoja alone, ends up as an
                // empty array.
                var propertiesExcluidas = new[] { "CodLoja", "CodOperador", "CodVendedor", "DataAtendimento", "DescLoja", "IdCatalogo", "IdLoja", "IdOperador", "IdVendedor", "NomeOperador", "NomeVendedor" };

                foreach(var validItem in validProperties)
                {
                    if(!propertiesExcluidas.Contains(validItem))
                        listValidProperties.Add(validItem);
                }

                // The filtered list replaces the request. An empty result here is not refilled
                // with the defaults, unlike the Length == 0 branch above.
                validProperties = listValidProperties.ToArray();
            }

            // Each property gets a pair of meta conditions that are always opposites. The positive
            // one is _trueMetaCondition when the list is empty or contains that name, and the
            // negated one is its inverse.
            var CodKitPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CodKit") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var CodKitNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CodKit") ) ? this._falseMetaCondition : this._trueMetaCondition;
			// CodLoja and the other excluded names never survive the filtering above and are
			// absent from the defaults, so their positive conditions are true only when
			// validProperties ended up empty. For example, a request of just IdLoja leaves an
			// empty array, which makes every positive condition true.
			var CodLojaPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CodLoja") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var CodLojaNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CodLoja") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var CodOperadorPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CodOperador") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var CodOperadorNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CodOperador") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var CodVendedorPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CodVendedor") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var CodVendedorNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CodVendedor") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var CustoMercadoriaVendidaPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CustoMercadoriaVendida") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var CustoMercadoriaVendidaNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("CustoMercadoriaVendida") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var DataAtendimentoPropCondition = ( validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var DataAtendimentoNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var DescKitPropCondition = ( validProperties.Length == 0 || validProperties.Contains("DescKit") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var DescKitNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("DescKit") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var DescLojaPropCondition = ( validProperties.Length == 0 || validProperties.Contains("DescLoja") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var DescLojaNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("DescLoja") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var IdCatalogoPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdCatalogo") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var IdCatalogoNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdCatalogo") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var IdKitPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdKit") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var IdKitNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdKit") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var IdLojaPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdLoja") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var IdLojaNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdLoja") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var IdOperadorPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdOperador") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var IdOperadorNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdOperador") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var IdVendedorPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdVendedor") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var IdVendedorNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IdVendedor") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var IndicaKitPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IndicaKit") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var IndicaKitNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("IndicaKit") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var MarkupPropCondition = ( validProperties.Length == 0 || validProperties.Contains("Markup") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var MarkupNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("Markup") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var NomeOperadorPropCondition = ( validProperties.Length == 0 || validProperties.Contains("NomeOperador") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var NomeOperadorNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("NomeOperador") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var NomeVendedorPropCondition = ( validProperties.Length == 0 || validProperties.Contains("NomeVendedor") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var NomeVendedorNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("NomeVendedor") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var ParticipacaoPropCondition = ( validProperties.Length == 0 || validProperties.Contains("Participacao") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var ParticipacaoNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("Participacao") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var PrecoMedioPropCondition = ( validProperties.Length == 0 || validProperties.Contains("PrecoMedio") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var PrecoMedioNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("PrecoMedio") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var QtdeItemDevolucaoPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var QtdeItemDevolucaoNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var QtdeItemDevolucaoVolumePropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var QtdeItemDevolucaoVolumeNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var QtdeItemVendaPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var QtdeItemVendaNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var QtdeItemVendaMenosDevolucaoPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var QtdeItemVendaMenosDevolucaoNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var QtdeItemVendaVolumePropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var QtdeItemVendaVolumeNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var QtdeItemVendaVolumeMenosDevolucaoVolumePropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var QtdeItemVendaVolumeMenosDevolucaoVolumeNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var QtdeKitDevolucaoPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeKitDevolucao") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var QtdeKitDevolucaoNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeKitDevolucao") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var QtdeKitVendaPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeKitVenda") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var QtdeKitVendaNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeKitVenda") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var QtdeKitVendaMenosDevolucaoPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeKitVendaMenosDevolucao") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var QtdeKitVendaMenosDevolucaoNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("QtdeKitVendaMenosDevolucao") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var ValorBrutoVendaPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var ValorBrutoVendaNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var ValorCustoMedioUnitarioPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorCustoMedioUnitario") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var ValorCustoMedioUnitarioNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorCustoMedioUnitario") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var ValorDescontoItemPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var ValorDescontoItemNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var ValorDescontoSubtotalRateioPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var ValorDescontoSubtotalRateioNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var ValorDevolucaoPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorDevolucao") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var ValorDevolucaoNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorDevolucao") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var ValorLiquidoVendaPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var ValorLiquidoVendaNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ) ? this._falseMetaCondition : this._trueMetaCondition;
			var ValorLiquidoVendaMenosDevolucaoPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ) ? this._trueMetaCondition : this._falseMetaCondition;
			var ValorLiquidoVendaMenosDevolucaoNotPropCondition = ( validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ) ? this._falseMetaCondition : this._trueMetaCondition;

            // filterExpr accumulates the Entity SQL text, and ojbParams collects the parameters
            // that both filter builders below add to.
            String filterExpr = String.Empty;
            List<ObjectParameter> ojbParams = new List<ObjectParameter>();

            // The excluded filters from GetExcludedFilters are applied to the search list before
            // it is converted, so their effect shows up in the generated expression.
            EntitySearch.AdjustExcludedFilters(entitysquerysearch, GetExcludedFilters());

            // Field names in the criteria are mapped to the filter keys of VResumoVendas_Kit
            // before any expression is built.
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitysquerysearch, typeof(VResumoVendas_Kit), true);

            // The expression refers to the row through the alias "it", and numbering starts at 0.
            // Both filterExpr and ojbParams are filled by reference.
            filters.GetEntityQueryExpression(ref filterExpr, ojbParams, "", "it", 0);

            // The optional expression is translated against the service's EDM and adds its
            // parameters to the same ojbParams list, so both parts run against one parameter set.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var sqlFilterExpr = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, ojbParams);
                // An empty translation is ignored. Otherwise " And " is added only when there is
                // already text, so "it.Markup > @p0" plus "it.IdKit = @p1" becomes "it.Markup >
                // @p0 And it.IdKit = @p1".
                if (!sqlFilterExpr.IsNullOrEmpty())
                    filterExpr += ( filterExpr.IsNullOrEmpty() ? "" : " And " ) + sqlFilterExpr;
            }

            // With no criteria at all, the literal "true" gives the search a filter that matches
            // every row instead of an empty string.
            if (filterExpr.IsNullOrEmpty()) filterExpr = "true";

            // The entity's search replacement receives the context, the filter, the parameters and
            // the retargeted search list. Skip is applied before Take, so skip 40 and take 20
            // returns the 41st through 60th rows of that result.
            var queryable = VResumoVendas_Kit.OnSearchingReplacement(DbContext, filterExpr, ojbParams, entitysquerysearch).Select(entity0 => entity0).Skip(skip).Take(take);
 
            // What is returned is the composed query with paging applied, and its rows are
            // produced when the caller enumerates it.
            return queryable;
        }
        #endregion

        #endregion
    }
}
