/*
 * Gates controller actions by building a permission key from fixed module and service segments
 * plus the requested action name, then handing that key to the shared authorization check.
 */
using Beltaro.Business.Tools;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    /// <summary />
    public class BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary />
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Example: for the action GetStkSaldoSku the key is
            // Beltaro.Operacional.ArtigoPreco.BV#BeltaroOperacionalArtigoPrecoConsultaProdutoComPreco#BeltaroOperacionalArtigoPrecoConsultaProdutoComPreco/GetStkSaldoSku.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Concat("Beltaro.Operacional.ArtigoPreco.BV", "#", "BeltaroOperacionalArtigoPrecoConsultaProdutoComPreco", "#", "BeltaroOperacionalArtigoPrecoConsultaProdutoComPreco", "/", actionContext.ActionDescriptor.ActionName));
        }
    }
}
