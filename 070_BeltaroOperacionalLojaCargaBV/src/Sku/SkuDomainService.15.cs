/*
 * Lets server code query SKU-related entities either from a cache key or from a sample entity,
 * without building search criteria by hand. The id-based methods turn a Guid into its string form,
 * read a serialized search previously stored in the web cache through WebCacheHelper, and pass
 * that text to the matching ByEntitySearch or ByEntitySearchNoAssociations query of this partial
 * class. The example-based methods instead derive EntitySearch criteria from the entity passed in,
 * serialize them with SerializationManager, and hand the resulting string to those same queries.
 * Both routes therefore end on one string-taking query per entity type, so the filtering rules
 * live there and not here. Each entity gets a pair of wrappers, one calling the plain query and
 * one the NoAssociations query, and none of the methods shown keeps state between calls.
 */
using StkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo;
using CatStkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Caching;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
	public partial class SkuDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// The RIA Services Ignore attribute keeps this method out of the operations the domain
		/// service publishes, so generated client proxies never see it and only server code can
		/// call it. The same attribute sits on every wrapper in this file for the same reason.
		/// Without it, the framework would try to treat these Guid- or entity-taking methods as
		/// query operations and check their signatures.
		/// </summary>
		[Ignore]
		public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// The cache key is the Guid's default ToString form: 32 lowercase hex digits in groups
			// of 8-4-4-4-12 joined by hyphens, 36 characters in all. Whatever stored the search
			// must have used that same text as its key. The "as string" cast yields null rather
			// than throwing when the entry is missing or holds some other type, and that null is
			// passed on unchanged.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			// Beyond the cache lookup this method adds nothing, so how a null or malformed search
			// string is treated, and what the second argument does, are decided entirely by the
			// NoAssociations query it delegates to.
			return GetPrdSkuEmbalagemByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Counterpart of the method below: this one calls the plain ByEntitySearch query, while
		/// the NoAssociations variant calls the query of that name. Pick the variant by which
		/// query's results the caller needs, since the two wrappers differ in nothing else.
		/// </summary>
		[Ignore]
		public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoByEntitySearchId(Guid entitySearchId)
		{
			// The cache is read again on each call, so two calls with the same id can return
			// different results if the stored entry is replaced or evicted between them.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetPrdSkuLookComposicaoByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetPrdSkuLookComposicaoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// The declared return type is IEnumerable, so LINQ operators a caller adds run in memory
		/// through Enumerable instead of being translated by a query provider. The by-example
		/// method for the same entity returns IQueryable from this same underlying call.
		/// </summary>
		[Ignore]
		public IEnumerable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuCodigoBarraByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IEnumerable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup as the other id-based wrappers; only the target query differs,
			// here the NoAssociations barcode query.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuCodigoBarraByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Entry point for the CatSku entity; like the others it needs the serialized search to
		/// have been cached first under this id, otherwise the query receives null.
		/// </summary>
		[Ignore]
		public IQueryable<CatSku> GetCatSkuByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<CatSku> GetCatSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Fiscal rule queries follow the same two-step pattern: resolve the cached search by id,
		/// then delegate unchanged.
		/// </summary>
		[Ignore]
		public IQueryable<CatRegraFiscal> GetCatRegraFiscalByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatRegraFiscalByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<CatRegraFiscal> GetCatRegraFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatRegraFiscalByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Tax entries of fiscal rules use the same pattern; the id is the only input, so any
		/// further filtering must already be inside the cached search text.
		/// </summary>
		[Ignore]
		public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatRegraFiscalImpostoByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatRegraFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Because the parameter is a non-nullable Guid, a caller cannot pass a null id; a missing
		/// search shows up only as a null string after the cache lookup.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Price queries for PrdSkuPreco; returns IQueryable, so further operators a caller adds
		/// are still composed onto the underlying query.
		/// </summary>
		[Ignore]
		public IQueryable<PrdSkuPreco> GetPrdSkuPrecoByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetPrdSkuPrecoByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<PrdSkuPreco> GetPrdSkuPrecoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetPrdSkuPrecoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Returns IEnumerable like the other Cat* wrappers above, so results composed further by a
		/// caller are filtered in memory.
		/// </summary>
		[Ignore]
		public IEnumerable<CatSkuEmbalagem> GetCatSkuEmbalagemByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuEmbalagemByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IEnumerable<CatSkuEmbalagem> GetCatSkuEmbalagemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuEmbalagemByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		[Ignore]
		public IEnumerable<CatSkuLookComposicao> GetCatSkuLookComposicaoByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuLookComposicaoByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IEnumerable<CatSkuLookComposicao> GetCatSkuLookComposicaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuLookComposicaoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// CatStkSaldo here is written through the alias declared at the top of the file, as is
		/// StkSaldo further down.
		/// </summary>
		[Ignore]
		public IEnumerable<CatStkSaldo> GetCatStkSaldoByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatStkSaldoByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IEnumerable<CatStkSaldo> GetCatStkSaldoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatStkSaldoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Sales operation queries; same lookup and delegation as every other id-based wrapper.
		/// </summary>
		[Ignore]
		public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetLjvOperacaoVendaByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetLjvOperacaoVendaByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Last id-based pair; its by-example counterparts appear at the end of the file.
		/// </summary>
		[Ignore]
		public IEnumerable<CatSkuPreco> GetCatSkuPrecoByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuPrecoByEntitySearch(serializedEntitySearch, "");
		}

		/// <summary>
		/// Delegates to the NoAssociations price query with the same fixed second argument every
		/// wrapper in this file passes.
		/// </summary>
		[Ignore]
		public IEnumerable<CatSkuPreco> GetCatSkuPrecoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetCatSkuPrecoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		#region Por Exemplo
		/// <summary>
		/// The methods from here on search by example: the criteria come from the field values of
		/// an entity instance supplied by the caller rather than from a cached string. They cover a
		/// wider set of types than the id-based methods, adding PrdSkuProduto, LjvLoja, StkSaldo
		/// and PrdSkuCodigoBarra.
		/// </summary>
		[Ignore]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByExample(PrdSkuProduto entity)
		{
			// Which properties of the entity become criteria, and how unset ones are treated, is
			// decided inside EntitySearch.ReadQueryFromEntityObject.
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria are turned into text because the query methods accept only a serialized
            // search, so an example search and a cached search reach the same query code.
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // Passes the same fixed second argument as the id-based wrappers, so both kinds of
            // call reach the query with identical extra input.
            return GetPrdSkuProdutoByEntitySearch(serializedSearches, "");
		}

		/// <summary>
		/// Same conversion as the method above, delegating to the NoAssociations query instead.
		/// </summary>
		[Ignore]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByExampleNoAssociations(PrdSkuProduto entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetPrdSkuProdutoByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// Store (LjvLoja) lookup by example; there is no id-based variant for this type in this
		/// file.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByExample(LjvLoja entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvLojaByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByExampleNoAssociations(LjvLoja entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvLojaByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// StkSaldo is resolved through the alias at the top of the file; the entity passed in must
		/// be of that type.
		/// </summary>
		[Ignore]
		public IQueryable<StkSaldo> GetStkSaldoByExample(StkSaldo entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetStkSaldoByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<StkSaldo> GetStkSaldoByExampleNoAssociations(StkSaldo entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetStkSaldoByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// Barcode lookup by example for PrdSkuCodigoBarra; the criteria list is rebuilt and
		/// serialized on every call, nothing is cached.
		/// </summary>
		[Ignore]
		public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByExample(PrdSkuCodigoBarra entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetPrdSkuCodigoBarraByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByExampleNoAssociations(PrdSkuCodigoBarra entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetPrdSkuCodigoBarraByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// Packaging lookup by example; pairs with the id-based PrdSkuEmbalagem wrapper near the
		/// top of the file.
		/// </summary>
		[Ignore]
		public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemByExample(PrdSkuEmbalagem entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetPrdSkuEmbalagemByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemByExampleNoAssociations(PrdSkuEmbalagem entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetPrdSkuEmbalagemByEntitySearchNoAssociations(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoByExample(PrdSkuLookComposicao entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetPrdSkuLookComposicaoByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoByExampleNoAssociations(PrdSkuLookComposicao entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetPrdSkuLookComposicaoByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// Here the return type is IQueryable, although the id-based wrapper for this entity,
		/// calling the same query, is declared as IEnumerable.
		/// </summary>
		[Ignore]
		public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByExample(CatSkuCodigoBarra entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuCodigoBarraByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByExampleNoAssociations(CatSkuCodigoBarra entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuCodigoBarraByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// CatSku by example; the entity's own values, not a stored search, define the filter.
		/// </summary>
		[Ignore]
		public IQueryable<CatSku> GetCatSkuByExample(CatSku entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatSku> GetCatSkuByExampleNoAssociations(CatSku entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// Fiscal rule lookup by example; mirrors the id-based pair but needs no prior cache entry.
		/// </summary>
		[Ignore]
		public IQueryable<CatRegraFiscal> GetCatRegraFiscalByExample(CatRegraFiscal entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatRegraFiscalByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatRegraFiscal> GetCatRegraFiscalByExampleNoAssociations(CatRegraFiscal entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatRegraFiscalByEntitySearchNoAssociations(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoByExample(CatRegraFiscalImposto entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatRegraFiscalImpostoByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoByExampleNoAssociations(CatRegraFiscalImposto entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatRegraFiscalImpostoByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// Same conversion steps as every other by-example wrapper, for LjvLoteBancoLoja.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvLoteBancoLojaByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// Price lookup by example for PrdSkuPreco.
		/// </summary>
		[Ignore]
		public IQueryable<PrdSkuPreco> GetPrdSkuPrecoByExample(PrdSkuPreco entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetPrdSkuPrecoByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<PrdSkuPreco> GetPrdSkuPrecoByExampleNoAssociations(PrdSkuPreco entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetPrdSkuPrecoByEntitySearchNoAssociations(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatSkuEmbalagem> GetCatSkuEmbalagemByExample(CatSkuEmbalagem entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuEmbalagemByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatSkuEmbalagem> GetCatSkuEmbalagemByExampleNoAssociations(CatSkuEmbalagem entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuEmbalagemByEntitySearchNoAssociations(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicaoByExample(CatSkuLookComposicao entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuLookComposicaoByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicaoByExampleNoAssociations(CatSkuLookComposicao entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuLookComposicaoByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// IQueryable here as well, while the id-based CatStkSaldo wrappers return IEnumerable from
		/// the same queries.
		/// </summary>
		[Ignore]
		public IQueryable<CatStkSaldo> GetCatStkSaldoByExample(CatStkSaldo entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatStkSaldoByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatStkSaldo> GetCatStkSaldoByExampleNoAssociations(CatStkSaldo entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatStkSaldoByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// Sales operation lookup by example, mirroring its id-based pair.
		/// </summary>
		[Ignore]
		public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByExample(LjvOperacaoVenda entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvOperacaoVendaByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByExampleNoAssociations(LjvOperacaoVenda entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvOperacaoVendaByEntitySearchNoAssociations(serializedSearches, "");
		}

		/// <summary>
		/// Final by-example pair; like the rest, it builds and serializes criteria on every call
		/// and delegates without changing the result.
		/// </summary>
		[Ignore]
		public IQueryable<CatSkuPreco> GetCatSkuPrecoByExample(CatSkuPreco entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuPrecoByEntitySearch(serializedSearches, "");
		}

		[Ignore]
		public IQueryable<CatSkuPreco> GetCatSkuPrecoByExampleNoAssociations(CatSkuPreco entity)
		{
			var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetCatSkuPrecoByEntitySearchNoAssociations(serializedSearches, "");
		}
		#endregion
	}
}
