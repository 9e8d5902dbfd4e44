using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
   /// <summary>
   /// Authorizes updates to LjvLoja records: a secure domain service passes at once, otherwise the
   /// update permission rule for LjvLoja is checked against the request headers.
   /// </summary>
   public class LjvLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
   {
			private TerminalLojaDomainService _domainService = null;

protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				// The resolved service is kept in the field, so later calls reuse it and skip the
				// context lookup.
				if (this._domainService == null)
				{
					this._domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(TerminalLojaDomainService)) as TerminalLojaDomainService));
				}
				if (this._domainService != null && this._domainService.IsSecure)
				{
					return AuthorizationResult.Allowed;
				}
				// Without a domain service, the headers come from the current HTTP request
				// instead.
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
			}

			/// <summary>
			/// Direct entry for code outside the RIA pipeline; passing null clears any service kept
			/// from an earlier call.
			/// </summary>
			public AuthorizationResult Authorize(TerminalLojaDomainService domainService = null)
			{
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}
   }
}
