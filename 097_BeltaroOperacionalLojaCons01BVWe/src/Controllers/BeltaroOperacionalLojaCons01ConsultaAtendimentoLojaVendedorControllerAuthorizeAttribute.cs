using Beltaro.Business.Tools;
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Builds the permission name as module#feed#feed/action. For the action
            // GetConsultaAtendimentoLojaVendedor this gives
            // "Beltaro.Operacional.Loja.Cons01.BV#BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedor#BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedor/GetConsultaAtendimentoLojaVendedor",
            // so renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization
              (actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Cons01.BV", "BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedor", actionContext.ActionDescriptor.ActionName));
        }
    }
}
