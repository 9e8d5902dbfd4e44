// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: finds the user of the running request
// (Basic credentials in the request headers, else the authenticated principal) in the permission service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Web;
using Beltaro.Autorization.Service;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    internal static class CurrentUser
    {
        /// <summary>Login and password of an "Authorization: Basic ..." value, or null.</summary>
        internal static Tuple<string, string> ParseBasic(string authorization)
        {
            if (string.IsNullOrEmpty(authorization) || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            string decoded;
            try
            {
                decoded = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return null;
            }
            var colon = decoded.IndexOf(':');
            return colon < 0 ? null : Tuple.Create(decoded.Substring(0, colon), decoded.Substring(colon + 1));
        }

        internal static IPrincipal Principal
        {
            get
            {
                var context = HttpContext.Current;
                return context != null && context.User != null ? context.User : Thread.CurrentPrincipal;
            }
        }

        /// <summary>The login of the headers' valid Basic credentials, else of the authenticated principal; null when none.</summary>
        internal static string Login(IDictionary<string, string> headers)
        {
            var authorization = headers == null ? null
                : headers.Where(h => string.Equals(h.Key, "Authorization", StringComparison.OrdinalIgnoreCase)).Select(h => h.Value).FirstOrDefault();
            var credentials = ParseBasic(authorization);
            if (credentials != null)
            {
                var user = PermissionService.Authenticate(credentials.Item1, credentials.Item2);
                if (user != null)
                    return user.Login;
            }
            var principal = Principal;
            return principal != null && principal.Identity != null && principal.Identity.IsAuthenticated ? principal.Identity.Name : null;
        }

        /// <summary>The permission service's entry of the current user, or null.</summary>
        internal static PermissionUser Get(IDictionary<string, string> headers = null)
        {
            var login = Login(headers ?? ServiceHelper.GetHttpHeaders());
            return login == null ? null : PermissionService.FindUser(login);
        }
    }
}
