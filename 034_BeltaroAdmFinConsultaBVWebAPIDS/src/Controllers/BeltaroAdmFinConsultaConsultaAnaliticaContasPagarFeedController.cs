/*
 * Serves FinPagarAnalitico records through an OData Web API controller backed by a domain service
 * that is created on first use of Context. Each action carries the authorize attribute declared
 * below, which builds a permission key from a fixed prefix plus the action name and hands it to
 * BeltaroAutorization.CheckAuthorization. Search requests carry their filter as Base64-encoded
 * UTF-8 text, which is decoded before it is parsed.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using System.Web.Http.ModelBinding;
    using System.Linq;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;
    using Beltaro.Tools;
    using Beltaro.DataService;
    using Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar;
    using Beltaro.Adm.Fin.Consulta.BV;
    using  Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;

    [ODataBasicAuthenticationFilter]

    public class BeltaroAdmFinConsultaConsultaAnaliticaContasPagarFeedController : ODataController      
    {
        private ConsultaAnaliticaContasPagarDomainService _context;
        public ConsultaAnaliticaContasPagarDomainService Context
        {
            get
            {
                // The service is created on first access and then reused for the controller's
                // lifetime, and IsSecure is set before the instance is first returned.
                if (_context == null)
                {
                    _context = new ConsultaAnaliticaContasPagarDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
          [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoById([FromODataUri] System.Guid key0)
        {
             return null;
        }
          
          [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // When IsNullOrEmpty reports true, the service is not called and the action returns
            // null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Text that is not valid Base64 makes Convert.FromBase64String throw a
                // FormatException; for example, "e30=" decodes to "{}".
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: once parsed into an EntitySearch for
                // FinPagarAnalitico, and once passed unchanged as the second argument.
                var items = Context.GetFinPagarAnaliticoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false, false, false), jEntitySearch);
                if (items != null)
                    return items.AsQueryable();
            }

            return null;
        }
         
         [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
	     public IQueryable<FinPagarAnalitico> GetFinPagarAnalitico()
	     {
              // The (string)null cast picks the overload that takes a string first argument, so
              // the listing runs with no search and empty search text.
              return Context.GetFinPagarAnaliticoByEntitySearchNoAssociations((string)null, string.Empty).AsQueryable();
	     }
    }


    public class BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The permission key is
            // "Beltaro.Adm.Fin.Consulta.BV#BeltaroAdmFinConsultaConsultaAnaliticaContasPagar#BeltaroAdmFinConsultaConsultaAnaliticaContasPagar/"
            // plus the action name, so renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}", "Beltaro.Adm.Fin.Consulta.BV", "BeltaroAdmFinConsultaConsultaAnaliticaContasPagar")
                + "/" + actionContext.ActionDescriptor.ActionName);
        }
    }
}
