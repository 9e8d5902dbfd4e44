using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
	/// <summary>
	/// Implementa a autorização Beltaro para o método Query da view StkRomaneioAjuste.
	/// </summary>
	public class StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DefinicaoInventarioDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A service cached by an earlier call or set by Authorize is reused, and the context
			// is not consulted again.
			if (_domainService == null)
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService;

			// Allowed only when a domain service was found and its IsSecure is true; otherwise
			// permission is checked for Query on StkRomaneioAjuste. Headers come from the domain
			// service when there is one, else from the current HTTP request.
			return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Replaces the cached service, even with null. It then runs the check with no context, so
		/// a null argument means the HTTP request headers are used.
		/// </summary>
		public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
