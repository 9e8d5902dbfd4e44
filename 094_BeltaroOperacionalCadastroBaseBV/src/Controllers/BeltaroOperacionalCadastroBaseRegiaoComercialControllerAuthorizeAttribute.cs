/*
 * Guards controller actions by passing each request to BeltaroAutorization.CheckAuthorization with
 * a key such as
 * "Beltaro.Operacional.CadastroBase.BV#BeltaroOperacionalCadastroBaseRegiaoComercial#BeltaroOperacionalCadastroBaseRegiaoComercial/SaveChanges"
 * for action SaveChanges.
 */
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
	using System.Net.Http;
	using System.Web.Http;
	using System.Web.Http.Controllers;
	using Beltaro.DataService;

	public class BeltaroOperacionalCadastroBaseRegiaoComercialControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseRegiaoComercial", actionContext.ActionDescriptor.ActionName));
        }
    }
}
