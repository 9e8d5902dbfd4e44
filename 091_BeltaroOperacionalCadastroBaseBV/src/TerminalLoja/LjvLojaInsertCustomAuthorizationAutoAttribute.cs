using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
   /// <summary>
   /// Authorizes inserts of LjvLoja records with the same steps as the update attribute, checking
   /// the insert permission instead.
   /// </summary>
   public class LjvLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
   {
			private TerminalLojaDomainService _domainService = null;

protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				if (this._domainService == null)
				{
					this._domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(TerminalLojaDomainService)) as TerminalLojaDomainService));
				}
				// A service marked IsSecure is let through without checking headers or permission
				// rules.
				if (this._domainService != null && this._domainService.IsSecure)
				{
					return AuthorizationResult.Allowed;
				}
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
			}

			/// <summary>
			/// Passing null clears any cached service, so the check falls back to the current HTTP
			/// headers.
			/// </summary>
			public AuthorizationResult Authorize(TerminalLojaDomainService domainService = null)
			{
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}
   }
}
