/*
 * Authorizes NotaFiscalXml actions by passing BeltaroAutorization.CheckAuthorization a key built
 * from the action name, e.g. "NotaFiscalXml#NotaFiscalXml/GetLnfNotaFiscalXml".
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class NotaFiscalXmlControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /* AUTORIZAÇÃO */
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext,
                $"{"NotaFiscalXml"}#{"NotaFiscalXml"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
