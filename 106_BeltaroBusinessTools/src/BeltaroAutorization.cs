// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: the permission checks of the domain
// services' authorization attributes and of the controllers' authorize attributes, answered by the permission service.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Http.Controllers;
using Beltaro.Autorization.Service;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    public static class BeltaroAutorization
    {
        /// <summary>Operation name asked of the permission service for a controller action.</summary>
        public const string ExecuteOperation = "Execute";

        /// <summary>
        /// Whether the current user (see <see cref="CurrentUser.Login"/>) may run <paramref name="authorizationType"/> on the
        /// functional point "System#Module#Entity".
        /// </summary>
        public static AuthorizationResult ValidateAuthorization(AuthorizationType authorizationType, string functionalPoint, Dictionary<string, string> headers)
        {
            var login = CurrentUser.Login(headers);
            if (login == null)
                return new AuthorizationResult("Usuário não autenticado.");
            return PermissionService.IsAllowed(login, functionalPoint, authorizationType.ToString())
                ? AuthorizationResult.Allowed
                : new AuthorizationResult(string.Format("O usuário '{0}' não tem permissão de {1} em '{2}'.", login, authorizationType, functionalPoint));
        }

        /// <summary>Whether the caller of the action may run the functional point "System#Controller#Controller/Action".</summary>
        public static bool CheckAuthorization(HttpActionContext actionContext, string functionalPoint)
        {
            var headers = new Dictionary<string, string>();
            if (actionContext.Request.Headers.Authorization != null)
                headers["Authorization"] = actionContext.Request.Headers.Authorization.ToString();
            var login = CurrentUser.Login(headers);
            if (login == null)
            {
                var principal = actionContext.RequestContext.Principal;
                login = principal != null && principal.Identity != null && principal.Identity.IsAuthenticated ? principal.Identity.Name : null;
            }
            return login != null && PermissionService.IsAllowed(login, functionalPoint, ExecuteOperation);
        }
    }
}
