/*
 * Decides whether the caller may update LjvLoja records, the same way the insert check does but
 * asking BeltaroAutorization for Update access. A domain service whose IsSecure is true gets
 * Allowed at once. Otherwise the fixed resource key is checked with that service's headers, or
 * with ServiceHelper.GetHttpHeaders when no service is found.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
   public class LjvLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
   {
			/// <summary>
			/// Only Authorize sets this, and each call replaces the previous value.
			/// </summary>
			private TerminalLojaDomainService _domainService = null;

protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				// The service comes from this check's own context; without a context (as from
				// Authorize) the one Authorize stored is used.
				var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(TerminalLojaDomainService)) as TerminalLojaDomainService;
				if (domainService != null && domainService.IsSecure)
				{
					return AuthorizationResult.Allowed;
				}
				// A null service falls back to ServiceHelper's HTTP headers. It is null when the
				// context lookup finds no TerminalLojaDomainService or when Authorize was called
				// with its default.
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}

			public AuthorizationResult Authorize(TerminalLojaDomainService domainService = null)
			{
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}
   }
}
