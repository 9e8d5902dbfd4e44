/*
 * Exposes LcfIndicadorFiscalPfj read-only as OData: one row by key, rows matching a Base64-encoded
 * search, or all rows without associations. Reads go through a lazily created
 * IndicadorFiscalPfjDomainService marked secure. The file also defines the authorize attribute
 * used by both controllers, which builds a permission key from fixed names and the action name.
 */
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using System.Security.Principal;
using System.Text;
using Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj;


namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoIndicadorFiscalPfjFeedController : ODataController
    {
        private IndicadorFiscalPfjDomainService _context;

        /// <summary>
        /// Creates the domain service on first access and marks it secure once, so all actions on
        /// one controller instance share that context.
        /// </summary>
        public IndicadorFiscalPfjDomainService Context
        {
            get 
            {
                if (this._context == null)
                {
                    this._context = new IndicadorFiscalPfjDomainService();

                    this._context.IsSecure = true;
                }

                return this._context;
            }
        }
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        public IQueryable<LcfIndicadorFiscalPfj> GetLcfIndicadorFiscalPfjById([FromODataUri] System.Int16 key0)
        {
            // The key is an Int16. When no row matches, null is returned rather than an empty
            // queryable.
            var result2 = this.Context.GetLcfIndicadorFiscalPfjByKey(key0);
            return result2 == null ? null : new List<LcfIndicadorFiscalPfj> { result2 }.AsQueryable();
        }
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        public IQueryable<LcfIndicadorFiscalPfj> GetLcfIndicadorFiscalPfjByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // A null or empty search returns null instead of all rows. Otherwise the value must be
            // Base64 of UTF-8 JSON, so it can travel in an OData URI, and invalid Base64 throws
            // FormatException.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfIndicadorFiscalPfj), jEntitySearch, false, false, false);
                var result2 = this.Context.GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                return result2 == null ? null : result2.AsQueryable();
            }

            return null;
        }
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        public IQueryable<LcfIndicadorFiscalPfj> GetLcfIndicadorFiscalPfj()
        {
            var result = this.Context.GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations(null, "");
            return result.AsQueryable();
        }
    }
    public class BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Builds module#service#service/action and asks BeltaroAutorization to check it. For
            // SaveChanges the key is
            // "Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoIndicadorFiscalPfj#BeltaroAdmApoioFederadoIndicadorFiscalPfj/SaveChanges".
            return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Adm.Apoio.Federado.BV"}#{"BeltaroAdmApoioFederadoIndicadorFiscalPfj"}#{"BeltaroAdmApoioFederadoIndicadorFiscalPfj"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
