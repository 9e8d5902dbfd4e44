/*
 * Decides whether the caller may insert LjvLoja records. A domain service whose IsSecure is true
 * is allowed at once; otherwise BeltaroAutorization checks Insert access under a fixed resource
 * key. Authorize runs the same check without a framework context by storing the service in a field
 * first.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
   public class LjvLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
   {
			private TerminalLojaDomainService _domainService = null;

protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				// With no context, the service is the one Authorize stored, which may be null.
				var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(TerminalLojaDomainService)) as TerminalLojaDomainService;
				if (domainService != null && domainService.IsSecure)
				{
					return AuthorizationResult.Allowed;
				}
				// The headers come from the service when there is one, else from
				// ServiceHelper.GetHttpHeaders.
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}

			public AuthorizationResult Authorize(TerminalLojaDomainService domainService = null)
			{
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}
   }
}
