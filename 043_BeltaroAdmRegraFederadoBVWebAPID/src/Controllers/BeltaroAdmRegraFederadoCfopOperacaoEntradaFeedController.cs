/*
 * Exposes the same entity as an OData feed: by integer key, by a Base64-encoded entity search, or
 * in full. It uses a lazily created CfopOperacaoEntradaDomainService with IsSecure set. Also
 * defines the authorize attribute used by both controllers.
 */
using System;
using Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada;
using Beltaro.Business.Tools;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Tools;
using System.Text;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoCfopOperacaoEntradaFeedController : ODataController
    {
        private CfopOperacaoEntradaDomainService _context;

        public CfopOperacaoEntradaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new CfopOperacaoEntradaDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaById([FromODataUri] int key0)
        {
            // A found record is wrapped in a one-element queryable. A missing key yields null
            // instead of an empty set.
            var entity = Context.GetLcfCfopOperacaoEntradaByKey(key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives as Base64 of UTF-8 JSON; invalid Base64 throws
                // FormatException. A null or empty value skips to returning null.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var sqlExpression = Context.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfCfopOperacaoEntrada), jEntitySearch), jEntitySearch);
                if (sqlExpression != null)
                    return sqlExpression.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorize]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntrada()
        {
            // ToList materializes every record before wrapping it as a queryable.
            var data = Context.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(null, "").ToList().AsQueryable();
            return data;
        }
    }

    public class BeltaroAdmRegraFederadoCfopOperacaoEntradaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key joins module, prefix and prefix/action with '#'. For action
            // GetLcfCfopOperacaoEntrada it becomes
            // Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoCfopOperacaoEntrada#BeltaroAdmRegraFederadoCfopOperacaoEntrada/GetLcfCfopOperacaoEntrada.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCfopOperacaoEntrada", actionContext.ActionDescriptor.ActionName));
        }
    }
}
