using System;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Comum.BV.WebAPI.Controllers
{
    /// <summary>
    /// Lets an action of BeltaroComumBVImportacaoArquivo run only when the permission service grants the caller the
    /// functional point "Beltaro.Comum.BV#BeltaroComumBVImportacaoArquivo#BeltaroComumBVImportacaoArquivo/Action".
    /// </summary>
    public class BeltaroComumBVImportacaoArquivoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Comum.BV", "BeltaroComumBVImportacaoArquivo", actionContext.ActionDescriptor.ActionName));
        }
    }
}
