/*
 * Exposes read-only OData query actions for ten entity types, all served by one
 * MultimidiaDomainService that Context creates lazily. Most types get three actions: a lookup by
 * key that wraps a found row in a one-element queryable, a search whose argument arrives as
 * Base64-encoded UTF-8 text and is parsed into an EntitySearch, and an unfiltered listing. A key
 * lookup that finds nothing returns null instead of an empty sequence. A search returns null when
 * its argument is null or empty or when the service returns null. Key shapes differ by type: the
 * DocMultimidiaTabela types take a long and three Guids, the Prd types an int, and
 * LjvLoteBancoLoja a long.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Operacional.Loja.Carga.BV.Multimidia;
using Beltaro.Tools;
using System.Text;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalLojaCargaMultimidiaFeedController : ODataController
	{
		/// <summary>
		/// Backing field for Context; it stays null until Context is first read, so the service is
		/// only built when an action needs it.
		/// </summary>
		MultimidiaDomainService _context;
		/// <summary>
		/// Builds the domain service on first access and reuses it for later actions of this
		/// controller instance. Web API normally creates a controller per request, so the cached
		/// service lives for one request.
		/// </summary>
		public MultimidiaDomainService Context
		{
			get
			{
				if (_context == null)
				{
					_context = new MultimidiaDomainService();
					// The flag is set before the first return, so no caller of Context receives
					// the service without it.
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		/// <summary>
		/// The composite key is passed to GetDocMultimidiaTabelaVarianteValorByKey in the same
		/// order it arrives: the long, then the three Guids.
		/// </summary>
		public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorById([FromODataUri] long key0, [FromODataUri] System.Guid key1, [FromODataUri] System.Guid key2, [FromODataUri] System.Guid key3)
		{
			DocMultimidiaTabelaVarianteValor obj = Context.GetDocMultimidiaTabelaVarianteValorByKey(key0,key1,key2,key3);
			// A one-element array turns the single entity into the IQueryable that the action
			// signature requires.
			if (obj != null)
				return new[]{obj}.AsQueryable();
			return null;
		}

		/// <summary>
		/// The argument must be Base64 of UTF-8 text. For example, "e30=" decodes to "{}" before it
		/// is parsed. Malformed Base64 makes Convert.FromBase64String throw a FormatException.
		/// </summary>
		public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The decoded text overwrites the parameter, so both the parse step and the
				// service call below see plain text and not Base64.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The target entity type and three false flags steer the parse. The service
				// receives both the parsed EntitySearch and the decoded text.
				IQueryable<DocMultimidiaTabelaVarianteValor> result = Context.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaVarianteValor), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			// Reached for a null or empty argument, or when the service returned null.
			return null;
		}

		/// <summary>
		/// Unfiltered listing with no null check. If the service returns null, AsQueryable throws
		/// an ArgumentNullException instead of returning null.
		/// </summary>
		public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValor()
		{
			// The cast picks the service overload whose first parameter is a string. A bare null
			// would not select between that overload and the one taking an EntitySearch.
			return Context.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		/// <summary>
		/// Same pattern as the variant-value lookup: one long and three Guids forwarded in order,
		/// with null on a miss.
		/// </summary>
		public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoById([FromODataUri] long key0, [FromODataUri] System.Guid key1, [FromODataUri] System.Guid key2, [FromODataUri] System.Guid key3)
		{
			DocMultimidiaTabelaArtigo obj = Context.GetDocMultimidiaTabelaArtigoByKey(key0,key1,key2,key3);
			if (obj != null)
				return new[]{obj}.AsQueryable();
			return null;
		}

		/// <summary>
		/// The search follows the same decode, parse and query steps, with
		/// DocMultimidiaTabelaArtigo as the parse target type.
		/// </summary>
		public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<DocMultimidiaTabelaArtigo> result = Context.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaArtigo), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigo()
		{
			return Context.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		/// <summary>
		/// Key lookup for DocMultimidiaTabelaSku, with the same four-part key order as the other
		/// DocMultimidiaTabela types.
		/// </summary>
		public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuById([FromODataUri] long key0, [FromODataUri] System.Guid key1, [FromODataUri] System.Guid key2, [FromODataUri] System.Guid key3)
		{
			DocMultimidiaTabelaSku obj = Context.GetDocMultimidiaTabelaSkuByKey(key0,key1,key2,key3);
			if (obj != null)
				return new[]{obj}.AsQueryable();
			return null;
		}

		/// <summary>
		/// Base64 search for DocMultimidiaTabelaSku. An empty argument skips decoding and returns
		/// null.
		/// </summary>
		public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<DocMultimidiaTabelaSku> result = Context.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaSku), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSku()
		{
			return Context.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		/// <summary>
		/// The Prd types use a single int key instead of the four-part key.
		/// </summary>
		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorById([FromODataUri] int key0)
		{
			PrdArtigoVarianteValor obj = Context.GetPrdArtigoVarianteValorByKey(key0);
			if (obj != null)
				return new[]{obj}.AsQueryable();
			return null;
		}

		/// <summary>
		/// The decoded text and the EntitySearch parsed for PrdArtigoVarianteValor both go to the
		/// service.
		/// </summary>
		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<PrdArtigoVarianteValor> result = Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValor()
		{
			return Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		/// <summary>
		/// Single int key lookup. A found PrdArtigo comes back as a one-element queryable and a
		/// miss as null.
		/// </summary>
		public IQueryable<PrdArtigo> GetPrdArtigoById([FromODataUri] int key0)
		{
			PrdArtigo obj = Context.GetPrdArtigoByKey(key0);
			if (obj != null)
				return new[]{obj}.AsQueryable();
			return null;
		}

		/// <summary>
		/// Search for PrdArtigo through the same Base64 decode and parse path.
		/// </summary>
		public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<PrdArtigo> result = Context.GetPrdArtigoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigo), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		public IQueryable<PrdArtigo> GetPrdArtigo()
		{
			return Context.GetPrdArtigoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		/// <summary>
		/// Single int key lookup for PrdSkuProduto. It returns null when the service finds nothing.
		/// </summary>
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoById([FromODataUri] int key0)
		{
			PrdSkuProduto obj = Context.GetPrdSkuProdutoByKey(key0);
			if (obj != null)
				return new[]{obj}.AsQueryable();
			return null;
		}

		/// <summary>
		/// Base64 search for PrdSkuProduto. A null service result also yields null.
		/// </summary>
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<PrdSkuProduto> result = Context.GetPrdSkuProdutoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lists every PrdSkuProduto the service returns for a null search.
		/// </summary>
		public IQueryable<PrdSkuProduto> GetPrdSkuProduto()
		{
			return Context.GetPrdSkuProdutoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoById([FromODataUri] System.Guid key0)
		{
			return null;
		}

		/// <summary>
		/// The Multimidia types have no working key lookup, so this search is the way to filter
		/// MultimidiaArtigo rows.
		/// </summary>
		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<MultimidiaArtigo> result = Context.GetMultimidiaArtigoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaArtigo), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigo()
		{
			return Context.GetMultimidiaArtigoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		public IQueryable<MultimidiaSku> GetMultimidiaSkuById([FromODataUri] System.Guid key0)
		{
			return null;
		}

		/// <summary>
		/// Search for MultimidiaSku. Decoding and parsing match the other search actions, with
		/// MultimidiaSku as the parse target type.
		/// </summary>
		public IQueryable<MultimidiaSku> GetMultimidiaSkuByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<MultimidiaSku> result = Context.GetMultimidiaSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaSku), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		public IQueryable<MultimidiaSku> GetMultimidiaSku()
		{
			return Context.GetMultimidiaSkuByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorById([FromODataUri] System.Guid key0)
		{
			return null;
		}

		/// <summary>
		/// Search for MultimidiaVarianteValor, with the same null returns for empty input or a null
		/// service result.
		/// </summary>
		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<MultimidiaVarianteValor> result = Context.GetMultimidiaVarianteValorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaVarianteValor), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValor()
		{
			return Context.GetMultimidiaVarianteValorByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		/// <summary>
		/// LjvLoteBancoLoja is keyed by a single long.
		/// </summary>
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri] long key0)
		{
			LjvLoteBancoLoja obj = Context.GetLjvLoteBancoLojaByKey(key0);
			if (obj != null)
				return new[]{obj}.AsQueryable();
			return null;
		}

		/// <summary>
		/// Base64 search for LjvLoteBancoLoja, parsed against that type before the service is
		/// queried.
		/// </summary>
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<LjvLoteBancoLoja> result = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Unfiltered listing for LjvLoteBancoLoja through the string overload with a null search.
		/// </summary>
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{
			return Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
	}
}
