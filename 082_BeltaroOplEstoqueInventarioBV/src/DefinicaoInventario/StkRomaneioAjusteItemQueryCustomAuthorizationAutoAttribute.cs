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
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DefinicaoInventarioDomainService)) as DefinicaoInventarioDomainService;

			// Allowed only when a domain service was found and its IsSecure is true; otherwise
			// permission is checked for Query on StkRomaneioAjuste. Headers come from the domain
			// service when there is one, else from the current HTTP request.
			return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DefinicaoInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
