/*
 * Decides whether a caller may run an action of the AdministradoraCartao feed controller by
 * passing the request and a composed permission key to BeltaroAutorization.CheckAuthorization.
 */
using Beltaro.Business.Tools;
using System;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Placeholder {1} appears twice, so for action GetLjvAdmCartao the key reads
            // Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioAdministradoraCartao#BeltaroOperacionalLojaApoioAdministradoraCartao/GetLjvAdmCartao.
            return BeltaroAutorization.CheckAuthorization(actionContext, 
                String.Format("{0}#{1}#{1}/{2}", 
                                         "Beltaro.Operacional.Loja.Apoio.BV",
                                         "BeltaroOperacionalLojaApoioAdministradoraCartao",
                                         actionContext.ActionDescriptor.ActionName));
        }
    }
}
