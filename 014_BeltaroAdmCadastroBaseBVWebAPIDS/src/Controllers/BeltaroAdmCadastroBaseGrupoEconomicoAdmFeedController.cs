/*
 * Serves TbcGrupoEconomico records over OData through three read actions: by key, by a
 * Base64-encoded JSON search, and unfiltered. Every action reads through one lazily built domain
 * service held by the controller instance. Each action is gated by the same authorization
 * attribute, whose check key joins the module, the screen and the action name.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseGrupoEconomicoAdmFeedController : ODataController
    {
        private GrupoEconomicoAdmDomainService _context;

        /// <summary>
        /// The service is created on the first read of Context and reused by every later action on
        /// the same controller instance. IsSecure is set before the instance is returned, so no
        /// action gets the service without that flag.
        /// </summary>
        public GrupoEconomicoAdmDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new GrupoEconomicoAdmDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroAdmCadastroBaseGrupoEconomicoAdmControllerAuthorize]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoById([FromODataUri] int key0)
        {
            // A missing key gives null rather than an empty sequence. A found entity is wrapped in
            // a one-element array so this action keeps the IQueryable shape of the other two.
            TbcGrupoEconomico entity = Context.GetTbcGrupoEconomicoByKey(key0);
            if (entity != null)
                return new TbcGrupoEconomico[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmCadastroBaseGrupoEconomicoAdmControllerAuthorize]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter arrives Base64-encoded, and invalid Base64 makes
                // Convert.FromBase64String throw. The decoded JSON is passed twice: once parsed
                // into an EntitySearch, and once as raw text.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<TbcGrupoEconomico> entity = Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch, false, false, false), jEntitySearch);
                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmCadastroBaseGrupoEconomicoAdmControllerAuthorize]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
        {
            return Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(null).AsQueryable();
        }
    }

    public class BeltaroAdmCadastroBaseGrupoEconomicoAdmControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For the action GetTbcGrupoEconomicoById the checked key is
            // Beltaro.Adm.CadastroBase.BV#BeltaroAdmCadastroBaseGrupoEconomicoAdm#BeltaroAdmCadastroBaseGrupoEconomicoAdm/GetTbcGrupoEconomicoById.
            // The screen name appears twice because the format uses {1} twice.
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseGrupoEconomicoAdm", actionContext.ActionDescriptor.ActionName));
        }
    }
}
