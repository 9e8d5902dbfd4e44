// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: the Web API filter of the Web API / OData
// controllers that signs the caller in with HTTP Basic credentials checked by the permission service.
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Principal;
using System.Threading;
using System.Web;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Beltaro.Autorization.Service;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// Reads "Authorization: Basic" credentials; when the permission service accepts them the caller becomes the request's,
    /// the thread's and the HTTP context's principal. Without credentials an already authenticated principal known to the
    /// permission service passes; anything else is answered 401 with a Basic challenge.
    /// </summary>
    public class ODataBasicAuthenticationFilter : AuthorizationFilterAttribute
    {
        public override void OnAuthorization(HttpActionContext actionContext)
        {
            var authorization = actionContext.Request.Headers.Authorization;
            var credentials = authorization == null ? null : CurrentUser.ParseBasic(authorization.ToString());
            if (credentials != null)
            {
                var user = PermissionService.Authenticate(credentials.Item1, credentials.Item2);
                if (user == null)
                {
                    Challenge(actionContext);
                    return;
                }
                var principal = new GenericPrincipal(new GenericIdentity(user.Login, "Basic"), new string[0]);
                actionContext.RequestContext.Principal = principal;
                Thread.CurrentPrincipal = principal;
                if (HttpContext.Current != null)
                    HttpContext.Current.User = principal;
                return;
            }
            var current = actionContext.RequestContext.Principal ?? CurrentUser.Principal;
            if (current == null || current.Identity == null || !current.Identity.IsAuthenticated || PermissionService.FindUser(current.Identity.Name) == null)
                Challenge(actionContext);
        }

        static void Challenge(HttpActionContext actionContext)
        {
            var response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
            response.Headers.WwwAuthenticate.Add(new AuthenticationHeaderValue("Basic", "realm=\"Beltaro\""));
            actionContext.Response = response;
        }
    }
}
