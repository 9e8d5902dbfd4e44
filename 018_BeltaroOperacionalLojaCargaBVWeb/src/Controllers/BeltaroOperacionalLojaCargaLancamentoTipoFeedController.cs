/*
 * Serves LjvLancamentoTipo and LjvLoteBancoLoja records as OData feeds. Every read goes through
 * one LancamentoTipoDomainService, created lazily and kept for the life of the controller
 * instance. Each entity type has three actions: a lookup by key, a search whose filter arrives
 * Base64-encoded in the URL, and an unfiltered listing. The search and the listing call the same
 * domain method; the listing passes a null search and an empty expression. The lookup returns null
 * when no record matches, and the search returns null when the filter is empty or the domain
 * returns no query.
 */
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCargaLancamentoTipoFeedController : ODataController
    {
        private LancamentoTipoDomainService _context;
        public LancamentoTipoDomainService Context
        {
            get
            {
                // The service is built on first access and then reused by every later action on
                // this controller instance. IsSecure is set before the service is returned, so
                // callers never see it unset.
                if (_context == null)
                {
                    _context = new LancamentoTipoDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        // GET api/BeltaroOperacionalLojaCargaLancamentoTipoFeed/GetLjvLancamentoTipoById(key0=9939)
        public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoById([FromODataUri] System.Int16 key0)
        {
            // The key arrives as Int16 for this entity and as Int64 for LjvLoteBancoLoja below.
            LjvLancamentoTipo entity = Context.GetLjvLancamentoTipoByKey(key0);

            // The one record is wrapped in a one-element array so the by-key action has the same
            // IQueryable return type as the feed actions.
            if (entity != null)
                return new LjvLancamentoTipo[] { entity }.AsQueryable();
            else
                return null;
        }

        // GET api/BeltaroOperacionalLojaCargaLancamentoTipoFeed/GetLjvLancamentoTipoByEntitySearch(jEntitySearch='W3siVSI6W3siUCI6Ik5vbWUiLCJPIjpudWxsLCJWIjoiSm9hbyJ9XX1d')
        public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            // A null or empty filter skips decoding and falls through to the null return.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The filter travels as Base64 text and is turned back into JSON text before
                // parsing. Input that is not valid Base64 makes Convert.FromBase64String throw a
                // FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // This overload takes three extra false flags, which the LayoutCadastro feed does
                // not pass.
                var search = EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch, false, false, false);

                // Both the parsed search and the decoded JSON text are handed to the domain
                // service.
                IQueryable<LjvLancamentoTipo> queryable = Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(search, jEntitySearch);
                if (queryable != null)
                    return queryable.AsQueryable();
            }

            return null;
        }

        // GET api/BeltaroOperacionalLojaCargaLancamentoTipoFeed/GetLjvLancamentoTipo
        public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipo()
        {
            // A null search with an empty expression asks the domain method for the unfiltered
            // set; the result is used here without the null check the search action makes.
            return Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        // GET api/BeltaroOperacionalLojaCargaLancamentoTipoFeed/GetLjvLoteBancoLojaById(key0=1)
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri] System.Int64 key0)
        {
            // Same lookup as above, keyed by a 64-bit id.
            LjvLoteBancoLoja entity = Context.GetLjvLoteBancoLojaByKey(key0);

            if (entity != null)
                return new LjvLoteBancoLoja[] { entity }.AsQueryable();
            else
                return null;
        }

        // GET api/BeltaroOperacionalLojaCargaLancamentoTipoFeed/GetLjvLoteBancoLojaByEntitySearch(jEntitySearch='W3siVSI6W3siUCI6Ik5vbWUiLCJPIjpudWxsLCJWIjoiSm9hbyJ9XX1d')
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decodes the filter the same way as the LjvLancamentoTipo search, with the same
                // FormatException on bad Base64.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var search = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);

                IQueryable<LjvLoteBancoLoja> queryable = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(search, jEntitySearch);
                if (queryable != null)
                    return queryable.AsQueryable();
            }

            return null;
        }

        // GET api/BeltaroOperacionalLojaCargaLancamentoTipoFeed/GetLjvLoteBancoLoja
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Unfiltered listing built from the same null search and empty expression.
            return Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroOperacionalLojaCargaLancamentoTipoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return true;
        }
    }
}
