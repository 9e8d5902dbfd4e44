/*
 * Serves the treasury dashboard's data as an OData feed in four entity sets: branches (TbcFilial),
 * totals, current-account and cash rows, and revenue and expense rows. Each set has a search
 * action and a plain action. The search action decodes a Base64 UTF-8 entity search, parses it
 * into an expression for the set's entity type and passes expression and text to the domain
 * service. The plain action asks for everything with a null expression and an empty filter. All
 * actions share one lazily created DashboardTesourariaDomainService per controller instance and
 * are guarded by the attribute declared at the end of the file.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmFinConsultaDashboardTesourariaFeedController : ODataController
    {
        /// <summary>
        /// The service is created on the first read of Context, with IsSecure set before it is
        /// returned. Every later action call on the same controller instance reuses it.
        /// </summary>
        private DashboardTesourariaDomainService _context;
        public DashboardTesourariaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new DashboardTesourariaDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroAdmFinConsultaDashboardTesourariaControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // A null or empty search, or a null answer from the service, returns null rather than
            // an empty set. The other search actions below follow the same rule.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Text that is not Base64 makes Convert.FromBase64String throw FormatException,
                // and nothing here catches it.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var allEntities = Context.GetTbcFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false), jEntitySearch);

                if (allEntities != null) return allEntities.AsQueryable<TbcFilial>();
            }

            return null;
        }

        [BeltaroAdmFinConsultaDashboardTesourariaControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
            // Unlike the other plain actions, this one returns the service's GetTbcFilial query as
            // it is, without going through an entity search.
            return Context.GetTbcFilial();
        }

        [BeltaroAdmFinConsultaDashboardTesourariaControllerAuthorize]
        public IQueryable<TesourariaTotais> GetTesourariaTotaisByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The expression is parsed against typeof(TesourariaTotais), the entity this set
                // returns, and the decoded text is passed as the second argument too.
                var allEntities = Context.GetTesourariaTotaisByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TesourariaTotais), jEntitySearch, false, false, false), jEntitySearch);

                if (allEntities != null) return allEntities.AsQueryable<TesourariaTotais>();
            }

            return null;
        }

        [BeltaroAdmFinConsultaDashboardTesourariaControllerAuthorize]
        public IQueryable<TesourariaTotais> GetTesourariaTotais()
        {
            // A null expression with an empty filter string asks the service for the unfiltered
            // set.
            return Context.GetTesourariaTotaisByEntitySearchNoAssociations(null, "").AsQueryable<TesourariaTotais>();
        }

        [BeltaroAdmFinConsultaDashboardTesourariaControllerAuthorize]
        public IQueryable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixaByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Same decode-and-parse path, typed on TesourariaContaCorrenteCaixa.
                var allEntities = Context.GetTesourariaContaCorrenteCaixaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TesourariaContaCorrenteCaixa), jEntitySearch, false, false, false), jEntitySearch);

                if (allEntities != null) return allEntities.AsQueryable<TesourariaContaCorrenteCaixa>();
            }

            return null;
        }

        [BeltaroAdmFinConsultaDashboardTesourariaControllerAuthorize]
        public IQueryable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixa()
        {
            return Context.GetTesourariaContaCorrenteCaixaByEntitySearchNoAssociations(null, "").AsQueryable<TesourariaContaCorrenteCaixa>();
        }

        [BeltaroAdmFinConsultaDashboardTesourariaControllerAuthorize]
        public IQueryable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesaByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Same decode-and-parse path, typed on TesourariaReceitaDespesa.
                var allEntities = Context.GetTesourariaReceitaDespesaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TesourariaReceitaDespesa), jEntitySearch, false, false, false), jEntitySearch);

                if (allEntities != null) return allEntities.AsQueryable<TesourariaReceitaDespesa>();
            }

            return null;
        }

        [BeltaroAdmFinConsultaDashboardTesourariaControllerAuthorize]
        public IQueryable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesa()
        {
            return Context.GetTesourariaReceitaDespesaByEntitySearchNoAssociations(null, "").AsQueryable<TesourariaReceitaDespesa>();
        }
    }

    public class BeltaroAdmFinConsultaDashboardTesourariaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            // For GetTesourariaTotais the key reads
            // Beltaro.Adm.Fin.Consulta.BV#BeltaroAdmFinConsultaDashboardTesouraria#BeltaroAdmFinConsultaDashboardTesouraria/GetTesourariaTotais.
            return BeltaroAutorization.CheckAuthorization(actionContext,
                                                       String.Format("{0}#{1}#{1}/{2}",
                                                                     "Beltaro.Adm.Fin.Consulta.BV",
                                                                     "BeltaroAdmFinConsultaDashboardTesouraria",
                                                                     actionContext.ActionDescriptor.ActionName));
        }
    }
}
