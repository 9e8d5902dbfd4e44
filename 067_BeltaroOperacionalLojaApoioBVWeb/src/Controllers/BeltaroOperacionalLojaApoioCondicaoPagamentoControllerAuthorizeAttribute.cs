namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    using System;
    using Beltaro.Business.Tools;
    using System.Web.Http.Controllers;

    /// <summary>
    /// Grants access per action by building a permission name from the module, the controller name
    /// and the action name.
    /// </summary>
    public class BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The controller name is used twice through {1}, giving a name such as
            // "Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioCondicaoPagamento#BeltaroOperacionalLojaApoioCondicaoPagamento/GetLjvCondicaoPagamento".
            // Renaming an action therefore changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format(@"{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioCondicaoPagamento", actionContext.ActionDescriptor.ActionName));
        }

    }
}
