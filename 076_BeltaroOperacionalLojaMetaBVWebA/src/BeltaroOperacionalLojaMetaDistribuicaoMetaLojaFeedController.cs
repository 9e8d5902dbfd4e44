/*
 * Exposes an OData Web API feed that reads LjvMetaPeriodo records, their child LjvMetaValor
 * records and a flattened LjvMetaValorParentComposition view through a single lazily created
 * DistribuicaoMetaLojaDomainService. Every action returns an IQueryable so OData query options can
 * run over the result, and it returns null when nothing is found. The search actions take a
 * base64-encoded JSON search text, decode it, and parse it into an EntitySearch for the target
 * type. The two navigation actions load related rows on the entity fetched by key. A per-action
 * authorize attribute guards each action, and plain DTO classes close the file.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;

using Beltaro.Operacional.Loja.Meta.BV;
using Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja;

using Breeze.WebApi2;
using System.Web.Http.OData.Query;
using System.Web.Http.OData;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Beltaro.Tools;
using System.Security.Principal;
using Beltaro.Business.Tools;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Linq.Expressions;

namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Basic authentication runs for the whole controller, while the authorize attribute on each
    /// action checks that action's own permission.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaMetaDistribuicaoMetaLojaFeedController : ODataController
    {

        #region Public Properties
        /// <summary>
        /// This field is filled on the first read of Context and reused by later calls on the same
        /// controller instance.
        /// </summary>
        DistribuicaoMetaLojaDomainService _context;
        public DistribuicaoMetaLojaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    // The service is built only once, so IsSecure is set at that point and keeps
                    // its value for every later query.
                    _context = new DistribuicaoMetaLojaDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }

        }
        #endregion

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoById([FromODataUri] int key0)
        {
            // GetLjvMetaPeriodoByKey returns a single entity or null, so a hit is wrapped in a
            // one-element array to fit the IQueryable return type.
            var queryResult = Context.GetLjvMetaPeriodoByKey(key0);
            if (queryResult != null)
                return new LjvMetaPeriodo[] { queryResult }.AsQueryable();
            else
                return null;
        }


        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty argument skips decoding and returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The argument arrives as base64 and is turned back into UTF-8 JSON text here;
                // malformed base64 makes Convert.FromBase64String throw a FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Both the parsed EntitySearch and the decoded text are passed to the domain
                // service.
                var queryResult = Context.GetLjvMetaPeriodoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaPeriodo), jEntitySearch, false, false), jEntitySearch);
                if (queryResult != null)
                    return queryResult.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodo()
        {
            // A null EntitySearch means the query runs with no search criteria.
            return Context.GetLjvMetaPeriodoByEntitySearchNoAssociations(null).AsQueryable();
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaValor> GetLjvMetaPeriodo__LjvMetaValor(int key0, string navigation)
        {
            var queryResult = Context.GetLjvMetaPeriodoByKey(key0);
            // The navigation name is compared exactly, so only "LjvMetaValorList" loads children;
            // any other name, or a missing parent, gives null.
            if ((queryResult != null) && (navigation == "LjvMetaValorList"))
            {
                // This uses _context directly, which works only because Context was read on the
                // line above. FillDetails is given just "LjvMetaValor", so only that detail list
                // is loaded before it is returned.
                queryResult.FillDetails(_context, null, null, new string[] { "LjvMetaValor" });
                return queryResult.LjvMetaValorList.AsQueryable();
            }
            else
                return null;
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaValor> GetLjvMetaValorById([FromODataUri] int key0)
        {
            var queryResult = Context.GetLjvMetaValorByKey(key0);
            if (queryResult != null)
                return new LjvMetaValor[] { queryResult }.AsQueryable();
            else
                return null;
        }


        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var queryResult = Context.GetLjvMetaValorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValor), jEntitySearch, false, false), jEntitySearch);
                if (queryResult != null)
                    return queryResult.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaValor> GetLjvMetaValor()
        {
            return Context.GetLjvMetaValorByEntitySearchNoAssociations(null).AsQueryable();
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaValorParentComposition> GetLjvMetaValorParentComposition()
        {
            return Context.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(null).AsQueryable();
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaValorParentComposition> GetLjvMetaValorParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Searches written against LjvMetaValor or LjvMetaPeriodo are retargeted to the
                // composition type so that they parse for LjvMetaValorParentComposition. For
                // example, "LjvMetaValor{...}" becomes "LjvMetaValorParentComposition{...}". The
                // replaced text does not contain "LjvMetaPeriodo{", so the next Replace is not
                // affected by this one.
                jEntitySearch = jEntitySearch.Replace("LjvMetaValor{", "LjvMetaValorParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvMetaPeriodo{", "LjvMetaValorParentComposition{");
                var queryResult = Context.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValorParentComposition), jEntitySearch, false, false), jEntitySearch);
                if (queryResult != null)
                    return queryResult.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaValor__LjvMetaPeriodo(int key0, string navigation)
        {
            var queryResult = Context.GetLjvMetaValorByKey(key0);
            // Only the navigation name "LjvMetaPeriodo" is served. Any other name, or an unknown
            // key, gives null.
            if ((queryResult != null) && (navigation == "LjvMetaPeriodo"))
            {
                // LoadParent needs the service created by the Context read above and fills
                // queryResult.LjvMetaPeriodo, which is then wrapped as a one-element result.
                queryResult.LoadParent(_context);
                return new LjvMetaPeriodo[] { queryResult.LjvMetaPeriodo }.AsQueryable();
            }
            else
                return null;
        }

        public BeltaroOperacionalLojaMetaDistribuicaoMetaLojaFeedController()
        {

        }

    }

    #region Authorize Action

    /// <summary>
    /// Applied to each Get action, this attribute replaces the default role check with a lookup
    /// keyed by module, feature and action name.
    /// </summary>
    public class BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {

        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Permission key has the form "module#feature#feature/action", e.g.
            // "Beltaro.Operacional.Loja.Meta.BV#BeltaroOperacionalLojaMetaDistribuicaoMetaLoja#BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/GetLjvMetaValor",
            // so each action is authorised separately.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Meta.BV", "BeltaroOperacionalLojaMetaDistribuicaoMetaLoja", actionContext.ActionDescriptor.ActionName));
        }
    }
    #endregion

    /// <summary>
    /// Data holder with decimal values and an id; nothing in the shown controller reads it.
    /// </summary>
    public class Valida
    {
        public decimal valorMetaValor { get; set; }
        public int idMetaValida { get; set; }
        public decimal VolumeMeta { get; set; }
        public decimal Qnt_Ticket { get; set; }
    }

    public class ValidaPercentual
    {
        public decimal Porcentual { get; set; }
    }

    /// <summary>
    /// Seven boolean flags, one per named day, held together with the IdVendedor they belong to.
    /// </summary>
    public class Jornada
    {
        public bool Dom { get; set; }
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public int IdVendedor { get; set; }
    }

    /// <summary>
    /// Links an IdMetaValor and an IdVendedor with a decimal PorcParticipa and a DateTime DataMet.
    /// </summary>
    public class VendedoresCadastro
    {
        public int IdMetaValor { get; set; }
        public int IdVendedor { get; set; }
        public decimal PorcParticipa { get; set; }
        public DateTime DataMet { get; set; }
    }
}
