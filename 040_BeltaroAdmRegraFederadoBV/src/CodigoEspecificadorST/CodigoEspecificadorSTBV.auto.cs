using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST
{
	#region LcfCodEspecificadorStUpdateCustomAuthorizationAttribute

	/// <summary>
	/// Classe de autorização parcial para o método Update
	/// </summary>
	public class LcfCodEspecificadorStUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private CodigoEspecificadorSTDomainService _domainService = null;

		/// <summary>
		/// Validação de autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Declared before the early return, and assigned only on the path that is not secure.
			AuthorizationResult result;

			// Se o domain client call não for fornecido, tenta busca-lo via contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CodigoEspecificadorSTDomainService)) as CodigoEspecificadorSTDomainService;

			// Verifica se a esquema está ativo, se for verdadeiro não estão executados os procedimentos regulares de verificação
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The key joins assembly, namespace and entity type with '#', and all four operations
			// share it, so only the AuthorizationType tells them apart. Headers come from the
			// domain service when one was found, otherwise from the current HTTP request.
			result = Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST#Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

			return result;
		}

		/// <summary>
		/// Função forçada de verificação de autorização
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(CodigoEspecificadorSTDomainService domainService = null)
		{
			// The context lookup can then run again but finds nothing, because no context is
			// passed.
			_domainService = domainService;
			// Both arguments are null, so the service given here is the only source of the
			// IsSecure flag and the headers.
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region LcfCodEspecificadorStInsertCustomAuthorizationAttribute

	/// <summary>
	/// Classe de autorização parcial para o método Insert
	/// </summary>
	public class LcfCodEspecificadorStInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private CodigoEspecificadorSTDomainService _domainService = null;

		/// <summary>
		/// Validação de autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult result;

			// Se o domain client call não for fornecido, tenta busca-lo via contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CodigoEspecificadorSTDomainService)) as CodigoEspecificadorSTDomainService;

			// Verifica se a esquema está ativo, se for verdadeiro não estão executados os procedimentos regulares de verificação
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The Insert check uses the same resource key as Update, Delete and Query, so any
			// change to the key must be made in all four classes.
			result = Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST#Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

			return result;
		}

		/// <summary>
		/// Função forçada de verificação de autorização
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(CodigoEspecificadorSTDomainService domainService = null)
		{
			// Null here means the decision rests on the ambient HTTP request headers, unless the
			// service is secure.
			_domainService = domainService;
			// Nothing derived from the principal is passed to the helper, so the outcome depends
			// only on the secure flag or the headers.
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region LcfCodEspecificadorStDeleteCustomAuthorizationAttribute

	/// <summary>
	/// Classe de autorização parcial para o método Delete
	/// </summary>
	public class LcfCodEspecificadorStDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private CodigoEspecificadorSTDomainService _domainService = null;

		/// <summary>
		/// Validação de autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult result;

			// Se o domain client call não for fornecido, tenta busca-lo via contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CodigoEspecificadorSTDomainService)) as CodigoEspecificadorSTDomainService;

			// Verifica se a esquema está ativo, se for verdadeiro não estão executados os procedimentos regulares de verificação
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The Delete check has the same header rule: a missing service falls back to the
			// ambient request headers, never to an empty set.
			result = Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST#Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

			return result;
		}

		/// <summary>
		/// Função forçada de verificação de autorização
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(CodigoEspecificadorSTDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region LcfCodEspecificadorStQueryCustomAuthorizationAttribute

	/// <summary>
	/// Classe de autorização parcial para o método Query
	/// </summary>
	public class LcfCodEspecificadorStQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private CodigoEspecificadorSTDomainService _domainService = null;

		/// <summary>
		/// Validação de autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult result;

			// Se o domain client call não for fornecido, tenta busca-lo via contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CodigoEspecificadorSTDomainService)) as CodigoEspecificadorSTDomainService;

			// Verifica se a esquema está ativo, se for verdadeiro não estão executados os procedimentos regulares de verificação
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The Query check behaves like the others: the shared helper's result is returned as
			// is, with no further check here.
			result = Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST#Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

			return result;
		}

		/// <summary>
		/// Função forçada de verificação de autorização
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(CodigoEspecificadorSTDomainService domainService = null)
		{
			// Passing a secure service skips the header-based check entirely.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion
}
