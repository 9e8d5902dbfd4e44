/*
 * Exposes read-only OData queries over nine client-related lookup and batch entity sets, each
 * offered in three forms: a single row by key, a filtered set from a Base64-encoded JSON search,
 * and the whole set. Every action reads through one ClienteDomainService that the Context property
 * creates on first use and keeps for the rest of the controller instance, with IsSecure switched
 * on before any query runs. Single-row actions wrap their result in a one-element queryable so all
 * three forms share the same return type. A companion authorization attribute is declared
 * alongside the controller.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Cliente;
using System.Web;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Derives from ODataController, so each public Get method here is an action whose returned
    /// IQueryable the OData stack serializes. No action writes data.
    /// </summary>
    public class BeltaroOperacionalLojaCargaClienteFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; it stays null until the first action touches Context, so a
        /// request that never queries never builds a domain service.
        /// </summary>
        private ClienteDomainService _context;
        public ClienteDomainService Context
        {
            get
            {
                // Lazy creation: the first access builds the service and later accesses on the
                // same controller instance reuse it. Because Web API normally builds a new
                // controller for each request, the service lives for one request.
                if (_context == null)
                {
                    _context = new ClienteDomainService();
                    // IsSecure is set once, right after construction and before the instance is
                    // stored for reuse, so every query through Context runs with it on.
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        #region CrmSegmentoCliente
        /// <summary>
        /// Looks up one segment by its integer key. A hit becomes a one-element IQueryable so the
        /// action matches the set-returning actions; a miss returns null rather than an empty
        /// sequence.
        /// </summary>
        public IQueryable<CrmSegmentoCliente> GetCrmSegmentoClienteById([FromODataUri] int key0)
        {
            // The key goes straight to the domain service; this action adds no range or sign check
            // on key0.
            CrmSegmentoCliente result = Context.GetCrmSegmentoClienteByKey(key0);

            // Only a non-null result is wrapped; for example a key with no row yields null, while
            // key 5 with a row yields a queryable of length one.
            if (result != null)
                return new CrmSegmentoCliente[1] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Takes the search as a Base64 string in the URI, decodes it to JSON, and asks the service
        /// for matches without associations. A null or empty argument returns null before any
        /// decoding or service call.
        /// </summary>
        public IQueryable<CrmSegmentoCliente> GetCrmSegmentoClienteByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Guards the decode below, so an absent parameter never reaches
            // Convert.FromBase64String.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON travels Base64-encoded so quotes and braces survive the OData URI; for
                // example "e30=" decodes to "{}". A string that is not valid Base64 makes
                // Convert.FromBase64String throw FormatException, which leaves the action.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is used twice: parsed into an EntitySearch against the
                // CrmSegmentoCliente type, and also passed to the service as raw text alongside
                // the parsed search.
                IQueryable<CrmSegmentoCliente> result = Context.GetCrmSegmentoClienteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CrmSegmentoCliente), jEntitySearch, false, false, false), jEntitySearch);

                // A null from the service is passed on as null; otherwise AsQueryable hands the
                // same sequence to the OData layer.
                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// Returns every segment by calling the search method with a null search and empty JSON
        /// text, the same service call the filtered action uses.
        /// </summary>
        public IQueryable<CrmSegmentoCliente> GetCrmSegmentoCliente()
        {
            // Unlike the keyed and search actions, this result is not checked for null before
            // AsQueryable is called.
            IQueryable<CrmSegmentoCliente> result = Context.GetCrmSegmentoClienteByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion

        #region CrmClassificacaoCliente
        /// <summary>
        /// Same key lookup as the segment action, for classifications: null when the service finds
        /// nothing, else a single-element queryable.
        /// </summary>
        public IQueryable<CrmClassificacaoCliente> GetCrmClassificacaoClienteById([FromODataUri] int key0)
        {
            CrmClassificacaoCliente result = Context.GetCrmClassificacaoClienteByKey(key0);

            if (result != null)
                return new CrmClassificacaoCliente[1] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Decodes the Base64 JSON and runs the search for classifications; an empty or null
        /// argument returns null, invalid Base64 throws.
        /// </summary>
        public IQueryable<CrmClassificacaoCliente> GetCrmClassificacaoClienteByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<CrmClassificacaoCliente> result = Context.GetCrmClassificacaoClienteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CrmClassificacaoCliente), jEntitySearch, false, false, false), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// Full classification list, obtained through the search call with a null search and empty
        /// JSON.
        /// </summary>
        public IQueryable<CrmClassificacaoCliente> GetCrmClassificacaoCliente()
        {
            IQueryable<CrmClassificacaoCliente> result = Context.GetCrmClassificacaoClienteByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion

        #region CrmFaixaRenda
        /// <summary>
        /// Income-range lookup by integer key, wrapped as a one-element queryable or null when
        /// absent.
        /// </summary>
        public IQueryable<CrmFaixaRenda> GetCrmFaixaRendaById([FromODataUri] int key0)
        {
            CrmFaixaRenda result = Context.GetCrmFaixaRendaByKey(key0);

            if (result != null)
                return new CrmFaixaRenda[1] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Income-range search from Base64-encoded JSON; the parsed EntitySearch is built against
        /// CrmFaixaRenda so its fields resolve on that type.
        /// </summary>
        public IQueryable<CrmFaixaRenda> GetCrmFaixaRendaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<CrmFaixaRenda> result = Context.GetCrmFaixaRendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CrmFaixaRenda), jEntitySearch, false, false, false), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// All income ranges via the search call with a null search.
        /// </summary>
        public IQueryable<CrmFaixaRenda> GetCrmFaixaRenda()
        {
            IQueryable<CrmFaixaRenda> result = Context.GetCrmFaixaRendaByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion

        #region CrmTipoCliente
        /// <summary>
        /// Client-type lookup by integer key; the key is forwarded unchanged to the service.
        /// </summary>
        public IQueryable<CrmTipoCliente> GetCrmTipoClienteById([FromODataUri] int key0)
        {
            CrmTipoCliente result = Context.GetCrmTipoClienteByKey(key0);

            if (result != null)
                return new CrmTipoCliente[1] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Client-type search: null or empty input gives null, otherwise the decoded JSON is both
        /// parsed and forwarded as text.
        /// </summary>
        public IQueryable<CrmTipoCliente> GetCrmTipoClienteByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<CrmTipoCliente> result = Context.GetCrmTipoClienteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CrmTipoCliente), jEntitySearch, false, false, false), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// All client types, unfiltered and without associations.
        /// </summary>
        public IQueryable<CrmTipoCliente> GetCrmTipoCliente()
        {
            IQueryable<CrmTipoCliente> result = Context.GetCrmTipoClienteByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion

        #region CrmSubtipoCliente
        /// <summary>
        /// Client-subtype lookup by integer key, returning null on a miss.
        /// </summary>
        public IQueryable<CrmSubtipoCliente> GetCrmSubtipoClienteById([FromODataUri] int key0)
        {
            CrmSubtipoCliente result = Context.GetCrmSubtipoClienteByKey(key0);

            if (result != null)
                return new CrmSubtipoCliente[1] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Client-subtype search from Base64 JSON, following the same decode, parse and
        /// null-passing steps as the other search actions.
        /// </summary>
        public IQueryable<CrmSubtipoCliente> GetCrmSubtipoClienteByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<CrmSubtipoCliente> result = Context.GetCrmSubtipoClienteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CrmSubtipoCliente), jEntitySearch, false, false, false), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// All client subtypes through the search call with no criteria.
        /// </summary>
        public IQueryable<CrmSubtipoCliente> GetCrmSubtipoCliente()
        {
            IQueryable<CrmSubtipoCliente> result = Context.GetCrmSubtipoClienteByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion

        #region CrmProfissao
        /// <summary>
        /// Profession lookup by integer key, wrapped in a one-element queryable when found.
        /// </summary>
        public IQueryable<CrmProfissao> GetCrmProfissaoById([FromODataUri] int key0)
        {
            CrmProfissao result = Context.GetCrmProfissaoByKey(key0);

            if (result != null)
                return new CrmProfissao[1] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Profession search; the three false flags passed to ParseFromJEntitySearch are the same
        /// in every search action here.
        /// </summary>
        public IQueryable<CrmProfissao> GetCrmProfissaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<CrmProfissao> result = Context.GetCrmProfissaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CrmProfissao), jEntitySearch, false, false, false), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// All professions, unfiltered.
        /// </summary>
        public IQueryable<CrmProfissao> GetCrmProfissao()
        {
            IQueryable<CrmProfissao> result = Context.GetCrmProfissaoByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion

        #region CrmEscolaridade
        /// <summary>
        /// Education-level lookup by integer key, null when absent.
        /// </summary>
        public IQueryable<CrmEscolaridade> GetCrmEscolaridadeById([FromODataUri] int key0)
        {
            CrmEscolaridade result = Context.GetCrmEscolaridadeByKey(key0);

            if (result != null)
                return new CrmEscolaridade[1] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Education-level search from Base64 JSON; invalid Base64 throws before the service is
        /// reached.
        /// </summary>
        public IQueryable<CrmEscolaridade> GetCrmEscolaridadeByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<CrmEscolaridade> result = Context.GetCrmEscolaridadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CrmEscolaridade), jEntitySearch, false, false, false), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// All education levels through the unfiltered search call.
        /// </summary>
        public IQueryable<CrmEscolaridade> GetCrmEscolaridade()
        {
            IQueryable<CrmEscolaridade> result = Context.GetCrmEscolaridadeByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion

        #region GeoPais
        /// <summary>
        /// Country lookup takes a short key rather than int, so a URI key outside the short range
        /// cannot bind to key0.
        /// </summary>
        public IQueryable<GeoPais> GetGeoPaisById([FromODataUri] short key0)
        {
            GeoPais result = Context.GetGeoPaisByKey(key0);

            if (result != null)
                return new GeoPais[1] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Country search from Base64 JSON, parsed against the GeoPais type.
        /// </summary>
        public IQueryable<GeoPais> GetGeoPaisByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<GeoPais> result = Context.GetGeoPaisByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GeoPais), jEntitySearch, false, false, false), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// All countries, unfiltered and without associations.
        /// </summary>
        public IQueryable<GeoPais> GetGeoPais()
        {
            IQueryable<GeoPais> result = Context.GetGeoPaisByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion

        #region LjvLoteBancoLoja
        /// <summary>
        /// Store bank batch lookup takes a long key, the widest key type in this controller; a hit
        /// is wrapped as one element, a miss returns null.
        /// </summary>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri] long key0)
        {
            LjvLoteBancoLoja result = Context.GetLjvLoteBancoLojaByKey(key0);

            if (result != null)
                return new LjvLoteBancoLoja[1] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Store bank batch search from Base64 JSON, with the decoded text both parsed and
        /// forwarded to the service.
        /// </summary>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LjvLoteBancoLoja> result = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// All store bank batches through the search call with a null search and empty JSON.
        /// </summary>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            IQueryable<LjvLoteBancoLoja> result = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion

    }

    #region Authorization Filter Attribute
    /// <summary>
    /// Authorization Filter Attribute
    /// </summary>
    public class BeltaroOperacionalLojaCargaClienteControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// This method checks whether the action is authorized. If not authoized, return False. Overrides core method.
        /// </summary>
        /// <param name="actionContext">actionContext</param>
        /// <returns>True if authorized, False if not.</returns>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Returns true for every action context without reading the request or the user, so
            // any controller or action carrying this attribute passes this authorization check.
            return true;
        }
    }
    #endregion
}
