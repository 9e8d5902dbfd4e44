/*
 * Authorizes each marked action by building a key such as
 * Beltaro.Adm.NF.BV#BeltaroAdmNfModalBuscaPedidosVinculoNF#BeltaroAdmNfModalBuscaPedidosVinculoNF/SaveChanges
 * and passing it to BeltaroAutorization.CheckAuthorization.
 */
using Beltaro.Business.Tools;
using System.Web.Http.Controllers;
using Beltaro.Data;
using System.Web;
using System.Web.Http.Filters;



namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{				
	public class BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
		protected override bool IsAuthorized (HttpActionContext actionContext)
		{
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfModalBuscaPedidosVinculoNF", actionContext.ActionDescriptor.ActionName));	
		}
    }
}
