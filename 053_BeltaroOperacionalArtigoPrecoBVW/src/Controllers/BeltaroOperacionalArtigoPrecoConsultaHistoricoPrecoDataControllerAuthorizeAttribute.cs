/*
 * Authorizes each Web API action by building a permission key from a fixed build path, a fixed
 * class name and the called action's name, then returns what
 * BeltaroAutorization.CheckAuthorization decides.
 */
using System.Web.Http.Controllers;
using System.Web.Http;

using Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            string PBuildPath = "Beltaro.Operacional.ArtigoPreco.BV";
            string PClassName = "BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoData";
            string vActionName = actionContext.ActionDescriptor.ActionName;
            // The class name fills both {1} slots, so the key reads build path#class name#class
            // name/action name.
            return BeltaroAutorization.CheckAuthorization(actionContext, "{0}#{1}#{1}/{2}".FormatString(PBuildPath, PClassName, vActionName));
        }

        
    }
}
