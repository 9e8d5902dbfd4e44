using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
	/// <summary>
	/// Implementa a autorização Beltaro para o método Delete da view StkRomaneioAjuste.
	/// </summary>
	public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DefinicaoInventarioDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService;

			// Allowed only when a domain service exists and IsSecure is true; otherwise Delete
			// permission on StkRomaneioAjuste is checked against the service headers or, with no
			// service, the HTTP headers.
			return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// The check then runs without a context, so null falls back to HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
