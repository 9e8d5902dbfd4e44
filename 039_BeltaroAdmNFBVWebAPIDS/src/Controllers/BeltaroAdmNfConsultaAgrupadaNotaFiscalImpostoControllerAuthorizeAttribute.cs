/*
 * Gates the ConsultaAgrupadaNotaFiscalImposto actions by building a '#'-separated key of module,
 * controller, and controller slash action, then letting CheckAuthorization decide.
 */
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    ///<summary>
    ///  Filtro de autorizacao do controller services BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize
    ///</summary>
    public  class BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorizeAttribute : AuthorizeAttribute
    {
			
        protected override bool IsAuthorized(HttpActionContext actionContext)

		{
			// {1} is used twice, so for the SaveChanges action the key ends in
			// "#BeltaroAdmNfConsultaAgrupadaNotaFiscalImposto/SaveChanges".
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfConsultaAgrupadaNotaFiscalImposto", actionContext.ActionDescriptor.ActionName));
		}
		
    }
}
