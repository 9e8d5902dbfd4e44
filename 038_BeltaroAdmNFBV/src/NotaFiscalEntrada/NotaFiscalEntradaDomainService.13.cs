/*
 * Maps a client-held Guid to a search definition kept in the web cache, then answers queries for
 * invoice-entry entities and three lookup types. It does this by reading that definition back and
 * passing it to the matching ...ByEntitySearch or ...ByEntitySearchNoAssociations method of this
 * partial class. AddEntitySearchId must run with a Guid before any ...ByEntitySearchId call using
 * that Guid can find a definition, and RemoveEntitySearchId drops the entry under the same key.
 * The ...ByExample methods bypass the cache: they build a List<EntitySearch> from a filled-in
 * entity, serialize it to a string and pass it straight to the same ...ByEntitySearch method.
 * Every query passes an empty string as the second argument, and every method carries [Ignore], so
 * RIA Services skips them when it discovers domain operations.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Camada DomainService da entidade NotaFiscalEntrada.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewNotaFiscalEntradaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        #region DomainServices

        /// <summary>
        /// Stores searchDefinition in the web cache under the Guid's string form. The 8 is passed
        /// as WebCacheHelper's third argument, and this is the only place in the class that adds an
        /// entry.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Guid.ToString() gives the hyphenated 36-character form, e.g.
            // "3f2504e0-4f89-11d3-9a0c-0305e82c3301". RemoveEntitySearchId and every ...ById
            // lookup build the key the same way, so one Guid always addresses one entry.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached definition for the Guid. After this, ...ById lookups for that Guid
        /// receive whatever GetWebCache returns for an absent key.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // The key must be built exactly as in AddEntitySearchId; any other string form of the
            // Guid would miss the entry and leave it in the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Reads the definition stored by AddEntitySearchId and runs the LnfNotaFiscalEntrada
        /// search that has no NoAssociations suffix.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null instead of throwing when the key is absent or the cached
            // object is not a string. That null is passed on unchanged, and
            // GetLnfNotaFiscalEntradaByEntitySearch decides the result.
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The empty string fills the second parameter the same way in every query of this
            // class.
            return this.GetLnfNotaFiscalEntradaByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// Same cache lookup, feeding GetLnfNotaFiscalItemEntradaByEntitySearch. A Guid never
        /// registered through AddEntitySearchId yields a null definition here.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalItemEntradaImpostoPorItem. The definition is read from the cache on
        /// each call and not kept in a field of the service.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalItemEntradaRomaneio. It shares the cache entry with every other ...ById
        /// method, so one Guid can drive searches on any of these entity types.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalItemEntradaVeiculo. The string is passed as read, with no parsing or
        /// validation at this level.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalItemRateio. The returned IQueryable comes straight from
        /// GetLnfNotaFiscalItemRateioByEntitySearch, with nothing added here.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemRateioByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalItemObsFiscoCont. It follows the same two steps: cache read by Guid
        /// string, then delegation with an empty second argument.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemObsFiscoContByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalItemRelacionada. A missing or non-string cache value reaches the search
        /// method as null.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemRelacionadaByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalRelacionada, delegating to GetLnfNotaFiscalRelacionadaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRelacionadaByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalRelacionadaItens. The cache entry is not removed by reading it, so
        /// repeated calls with the same Guid see the same definition until RemoveEntitySearchId
        /// runs.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRelacionadaItensByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalItemEntradaImposto, delegating to
        /// GetLnfNotaFiscalItemEntradaImpostoByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaImpostoByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalItemEntradaImpostoOrig. The lookup is identical to the one above; only
        /// the target search method differs.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalCupomReferenciado, delegating to its ...ByEntitySearch method with the
        /// cached string.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalCupomReferenciadoByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalItemEntradaImpostoAgrupado. The key is built with Guid.ToString() as in
        /// AddEntitySearchId.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalEntradaParcela, delegating to
        /// GetLnfNotaFiscalEntradaParcelaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcelaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalEntradaParcelaByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalRateio. It uses the same cached definition that the item-level rateio
        /// lookup can use with the same Guid.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRateioByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalPagamento. No ...ByExample counterpart appears here, so this cached
        /// path and the direct string method are the ways in.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalPagamentoByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// For LnfNotaFiscalObsFiscoCont, the last of the searches without the NoAssociations
        /// suffix.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalObsFiscoContByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// Same cache lookup as GetLnfNotaFiscalEntradaByEntitySearchId, but it delegates to the
        /// NoAssociations variant. Both read one entry, so a single registered Guid can serve
        /// either form.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null from the cast is passed on here just as in the suffix-less method.
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemEntrada, built from the same cached string.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemEntradaImpostoPorItem.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemEntradaRomaneio. The only difference from its
        /// counterpart above is the method it calls.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemEntradaVeiculo.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemRateio, with an empty second argument as
        /// elsewhere.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemObsFiscoCont.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemRelacionada.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalRelacionada.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalRelacionadaItens.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemEntradaImposto.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemEntradaImpostoOrig.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalCupomReferenciado.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalItemEntradaImpostoAgrupado.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalEntradaParcela.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcelaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalRateio.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalPagamento.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for LnfNotaFiscalObsFiscoCont, the last of the Lnf lookups.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// Unlike the Lnf methods, this one declares IEnumerable&lt;OperacaoFinalidade&gt;. Callers
        /// get a plain sequence and must cast back to IQueryable to compose further query operators
        /// on it.
        /// </summary>
        [Ignore]
        public IEnumerable<OperacaoFinalidade> GetOperacaoFinalidadeByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetOperacaoFinalidadeByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for OperacaoFinalidade, also declared as IEnumerable.
        /// </summary>
        [Ignore]
        public IEnumerable<OperacaoFinalidade> GetOperacaoFinalidadeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetOperacaoFinalidadeByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// Cached lookup for CondicaoPgto. It returns IEnumerable like the other two non-Lnf types.
        /// </summary>
        [Ignore]
        public IEnumerable<CondicaoPgto> GetCondicaoPgtoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCondicaoPgtoByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for CondicaoPgto.
        /// </summary>
        [Ignore]
        public IEnumerable<CondicaoPgto> GetCondicaoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCondicaoPgtoByEntitySearchNoAssociations(searchDefintion, "");
        }

        /// <summary>
        /// Cached lookup for CodigoFiscalOperacao, delegating to
        /// GetCodigoFiscalOperacaoByEntitySearch.
        /// </summary>
        [Ignore]
        public IEnumerable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCodigoFiscalOperacaoByEntitySearch(searchDefintion, "");
        }

        /// <summary>
        /// NoAssociations form for CodigoFiscalOperacao, the last cache-backed method.
        /// </summary>
        [Ignore]
        public IEnumerable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCodigoFiscalOperacaoByEntitySearchNoAssociations(searchDefintion, "");
        }

        #endregion


        #region Metodos

        // Método utilizado para realizar as buscas utilizando a query by example. 
        // Significa que o usuário pode informar alguns valores para a entidade principal e suas entidades associadas e a pesquisa é montada buscando esses valores. 
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByExample(LnfNotaFiscalEntrada entity)
        {
            // ReadQueryFromEntityObject decides which of the entity's values become search
            // conditions. This method only forwards its result.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializing the list to a string lets the example reuse the string-based search path
            // that cached definitions also take, without creating a cache entry.
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // Calls the suffix-less search, so the example is not run through the NoAssociations
            // variant.
            return this.GetLnfNotaFiscalEntradaByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemEntrada. It uses the same three steps: read
        /// conditions, serialize, delegate.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByExample(LnfNotaFiscalItemEntrada entity)
        {
            // The entity is used only as a source of values and is not saved or attached here.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemEntradaByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemEntradaImpostoPorItem.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemByExample(LnfNotaFiscalItemEntradaImpostoPorItem entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemEntradaRomaneio.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByExample(LnfNotaFiscalItemEntradaRomaneio entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemEntradaVeiculo.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoByExample(LnfNotaFiscalItemEntradaVeiculo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemRateio.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByExample(LnfNotaFiscalItemRateio entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemRateioByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemObsFiscoCont.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByExample(LnfNotaFiscalItemObsFiscoCont entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemObsFiscoContByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemRelacionada.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByExample(LnfNotaFiscalItemRelacionada entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemRelacionadaByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalRelacionada.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByExample(LnfNotaFiscalRelacionada entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalRelacionadaByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalRelacionadaItens.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByExample(LnfNotaFiscalRelacionadaItens entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalRelacionadaItensByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemEntradaImposto.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoByExample(LnfNotaFiscalItemEntradaImposto entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemEntradaImpostoByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemEntradaImpostoOrig.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigByExample(LnfNotaFiscalItemEntradaImpostoOrig entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalCupomReferenciado.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByExample(LnfNotaFiscalCupomReferenciado entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalCupomReferenciadoByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemEntradaImpostoAgrupado.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupadoByExample(LnfNotaFiscalItemEntradaImpostoAgrupado entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalEntradaParcela.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcelaByExample(LnfNotaFiscalEntradaParcela entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalEntradaParcelaByEntitySearch(serializedResult, "");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalRateio, the last ByExample method. As in the
        /// others, the serialized string goes directly to the search, bypassing the web cache.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByExample(LnfNotaFiscalRateio entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedResult = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalRateioByEntitySearch(serializedResult, "");
        }

        #endregion
    }
}
