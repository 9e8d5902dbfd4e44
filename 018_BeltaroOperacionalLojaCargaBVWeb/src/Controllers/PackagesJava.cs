/*
 * Serves read-only OData GET actions over several catalog-like entity sets, all backed by one
 * ArtigoDomainService created on first use and kept for the life of the controller instance. Each
 * entity type has up to three actions: a lookup by key that wraps one found entity in a queryable,
 * a search that decodes a Base64 argument and passes it to the service both parsed and as raw
 * text, and an unfiltered listing. The Queryable attributes page results at 200 items per response
 * and limit which OData query options each action accepts. An authorization attribute for these
 * controllers is declared at the end.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Web.Http;
using System.Security.Principal;
using WebActivatorEx;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData;
using System.Web.Http.Controllers;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary auto-generated="true" />
    /// <generator_info Version="4.5.0" Class="FeedController"/>
    public class BeltaroOperacionalLojaCargaArtigoFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; it stays null until the first action reads Context, and every
        /// action of the same controller instance then reuses the one service.
        /// </summary>
        private ArtigoDomainService _context;
        /// <summary>
        /// Entry point every action uses to reach the data layer, so configuration set here applies
        /// to all lookups, searches and listings below.
        /// </summary>
        public ArtigoDomainService Context
        {
            get
            {
                // Lazy creation: an action that returns before touching Context never builds a
                // service.
                if(this._context == null)
                {
                    this._context = new ArtigoDomainService();
                    // IsSecure is set before the instance is handed out, so no caller ever sees
                    // the service with the flag unset.
                    this._context.IsSecure = true;
                }
                // Later reads skip the null check and return the already configured instance.
                return _context;
            }
        }


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<PrdArtigo> GetPrdArtigoById([FromODataUri] System.Int32 key0)
        {
        	// Single-key lookup delegated to the service; an Int32 key such as 15 goes straight
        	// through with no range check here.
        	PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
			// A found entity becomes a one-element array turned into a queryable, so the Queryable
			// attribute can still apply $select and $expand. A missing entity yields null rather
			// than an empty set.
			if(entity != null)
				return new PrdArtigo[]{entity}.AsQueryable();
			else
				return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty argument skips decoding and the service call and falls through to
            // the final null return.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The argument arrives as Base64 and is replaced by its UTF-8 decoded text, for
                // example "YWJj" becomes "abc". Text that is not valid Base64 makes
                // Convert.FromBase64String throw FormatException before the service is called.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// The decoded text is parsed into an EntitySearch bound to the PrdArtigo type, and
				// the service receives both the parsed object and the same decoded string. This
				// action allows only filter, orderby, skip and select on top of the result.
				IQueryable<PrdArtigo> ret = Context.GetPrdArtigoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigo), jEntitySearch, false, false, false), jEntitySearch);
                // A null result from the service is not wrapped; control reaches the null return
                // below.
                if (ret != null)
                    return ret.AsQueryable();
            }
            // Reached both for a missing argument and for a null service result, so callers cannot
            // tell the two apart from the return value.
            return null;
        }



		// GET: odata/PrdArtigo
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<PrdArtigo> GetPrdArtigo()
		{
			// Full listing: a null search with empty text goes to the same service method the
			// search action uses. PageSize 200 caps each response page, and with no
			// AllowedQueryOptions given the attribute's default set applies.
			return Context.GetPrdArtigoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacaoById([FromODataUri] System.Int64 key0, [FromODataUri] System.Int32 key1)
        {
        	// Composite key: the Int64 is passed first and the Int32 second, in the order of the
        	// action's parameters, so key0=7 and key1=2 become GetPrdArtigoAplicacaoByKey(7, 2).
        	PrdArtigoAplicacao entity = Context.GetPrdArtigoAplicacaoByKey(key0, key1);
			// Same wrapping as the other lookups: one entity in a one-element queryable, or null
			// when the service finds nothing.
			if(entity != null)
				return new PrdArtigoAplicacao[]{entity}.AsQueryable();
			else
				return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Same decode, parse and query flow as the PrdArtigo search, with the parse bound
				// to PrdArtigoAplicacao so the decoded text is read against that type.
				IQueryable<PrdArtigoAplicacao> ret = Context.GetPrdArtigoAplicacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoAplicacao), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/PrdArtigoAplicacao
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacao()
		{
			// Unfiltered listing for PrdArtigoAplicacao through the search method with a null
			// search and empty text.
			return Context.GetPrdArtigoAplicacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<CatArtigo> GetCatArtigoById([FromODataUri] System.Guid key0)
        {
			return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<CatArtigo> GetCatArtigoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Search for CatArtigo: the decoded text is parsed against CatArtigo and passed to
				// the service along with the raw decoded string.
				IQueryable<CatArtigo> ret = Context.GetCatArtigoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatArtigo), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/CatArtigo
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<CatArtigo> GetCatArtigo()
		{
			// Listing for CatArtigo; a service result that is null would make AsQueryable throw
			// ArgumentNullException here, because only the search actions check for null.
			return Context.GetCatArtigoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoById([FromODataUri] System.Int32 key0)
        {
        	// Lookup by Int32 key for PrdArtigoAtributo, returning null instead of an empty set
        	// when nothing matches.
        	PrdArtigoAtributo entity = Context.GetPrdArtigoAtributoByKey(key0);
			if(entity != null)
				return new PrdArtigoAtributo[]{entity}.AsQueryable();
			else
				return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Search for PrdArtigoAtributo; a Base64 argument that decodes to text the parser
				// rejects is handled by ParseFromJEntitySearch, not here.
				IQueryable<PrdArtigoAtributo> ret = Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoAtributo), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/PrdArtigoAtributo
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributo()
		{
			// Listing for PrdArtigoAtributo with the same null search and empty text pair as every
			// other listing.
			return Context.GetPrdArtigoAtributoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorById([FromODataUri] System.Int32 key0)
        {
        	// Lookup by Int32 key for PrdArtigoVarianteValor; the service result is used as is,
        	// with no further filtering.
        	PrdArtigoVarianteValor entity = Context.GetPrdArtigoVarianteValorByKey(key0);
			if(entity != null)
				return new PrdArtigoVarianteValor[]{entity}.AsQueryable();
			else
				return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Search for PrdArtigoVarianteValor following the same decode, parse and
				// null-check order as the other search actions.
				IQueryable<PrdArtigoVarianteValor> ret = Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/PrdArtigoVarianteValor
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValor()
		{
			// Listing for PrdArtigoVarianteValor, paged at 200 items per response.
			return Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoById([FromODataUri] System.Guid key0)
        {
			return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Search for CatArtigoAtributoMercadologico; the type passed to the parser must
				// match the service method's element type, so both change together.
				IQueryable<CatArtigoAtributoMercadologico> ret = Context.GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatArtigoAtributoMercadologico), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/CatArtigoAtributoMercadologico
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologico()
		{
			// Listing for CatArtigoAtributoMercadologico with the default set of query options.
			return Context.GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<CatArtigoVarianteValor> GetCatArtigoVarianteValorById([FromODataUri] System.Guid key0)
        {
			return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<CatArtigoVarianteValor> GetCatArtigoVarianteValorByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Search for CatArtigoVarianteValor; select is allowed here but expand is not.
				IQueryable<CatArtigoVarianteValor> ret = Context.GetCatArtigoVarianteValorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatArtigoVarianteValor), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/CatArtigoVarianteValor
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<CatArtigoVarianteValor> GetCatArtigoVarianteValor()
		{
			// Listing for CatArtigoVarianteValor through the no-associations search method.
			return Context.GetCatArtigoVarianteValorByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraById([FromODataUri] System.Int32 key0)
        {
        	// Lookup by Int32 key for PrdArtigoBandeira, wrapped in a one-element queryable when
        	// found.
        	PrdArtigoBandeira entity = Context.GetPrdArtigoBandeiraByKey(key0);
			if(entity != null)
				return new PrdArtigoBandeira[]{entity}.AsQueryable();
			else
				return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Search for PrdArtigoBandeira; skip is allowed but top is not, so the page size
				// of 200 still bounds each response.
				IQueryable<PrdArtigoBandeira> ret = Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoBandeira), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/PrdArtigoBandeira
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeira()
		{
			// Listing for PrdArtigoBandeira with a null search and empty text.
			return Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaById([FromODataUri] System.Int32 key0)
        {
        	// Lookup by Int32 key for PrdArtigoCanalVenda; a key with no match returns null.
        	PrdArtigoCanalVenda entity = Context.GetPrdArtigoCanalVendaByKey(key0);
			if(entity != null)
				return new PrdArtigoCanalVenda[]{entity}.AsQueryable();
			else
				return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Search for PrdArtigoCanalVenda with the parse bound to PrdArtigoCanalVenda.
				IQueryable<PrdArtigoCanalVenda> ret = Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoCanalVenda), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/PrdArtigoCanalVenda
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVenda()
		{
			// Listing for PrdArtigoCanalVenda, capped at 200 items per page.
			return Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri] System.Guid key0)
        {
			return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Search for LjvLoteBancoLoja through the same Base64 decode and EntitySearch
				// parse as the other entity sets.
				IQueryable<LjvLoteBancoLoja> ret = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/LjvLoteBancoLoja
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{
			// Listing for LjvLoteBancoLoja via the shared Context instance.
			return Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}


        // GET object by key
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Select | AllowedQueryOptions.Expand)]
        public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelById([FromODataUri] System.Int32 key0)
        {
        	// Lookup by Int32 key for PrdMercadologicoNivel, with the same null result on a miss
        	// as the other single-key lookups.
        	PrdMercadologicoNivel entity = Context.GetPrdMercadologicoNivelByKey(key0);
			if(entity != null)
				return new PrdMercadologicoNivel[]{entity}.AsQueryable();
			else
				return null;
        }

        // GET EntitySearchBase
        /// <summary auto-generated="true" />
        [Queryable(PageSize=200, AllowedQueryOptions = AllowedQueryOptions.Filter | AllowedQueryOptions.OrderBy | AllowedQueryOptions.Skip | AllowedQueryOptions.Select)]
        public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Search for PrdMercadologicoNivel; the decoded text is passed on unchanged as the
				// second argument next to the parsed search.
				IQueryable<PrdMercadologicoNivel> ret = Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdMercadologicoNivel), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }



		// GET: odata/PrdMercadologicoNivel
		/// <summary auto-generated="true" />
		[Queryable(PageSize=200)]
        public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivel()
		{
			// Listing for PrdMercadologicoNivel, the last entity set served by this controller,
			// through the same null search and empty text call.
			return Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}

    }



    /// <summary auto-generated="true"/>
    /// <generator_info Version="4.5.1" Class="WebAPIControllerAuthorizeAttribute"/>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public class BeltaroOperacionalLojaCargaArtigoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary auto-generated="true"/>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return true;
        }
    }

}
