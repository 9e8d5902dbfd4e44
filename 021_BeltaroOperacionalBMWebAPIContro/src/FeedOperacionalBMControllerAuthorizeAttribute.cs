// Beltaro.Operacional.BM.WebAPI.Controllers, missing from the first commit: the authorize attribute that every action of
// FeedOperacionalBMController carries, written like the other modules' controller authorize attributes.
using System;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public class FeedOperacionalBMControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.BM", "FeedOperacionalBM", actionContext.ActionDescriptor.ActionName));
        }
    }
}
