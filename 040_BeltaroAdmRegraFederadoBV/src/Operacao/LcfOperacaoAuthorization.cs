using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;


namespace Beltaro.Adm.Regra.Federado.BV.Operacao
{
	/// <summary>
	/// Business View: LcfOperacao
	/// Authorization class for Operacao
	/// </summary>
	public class LcfOperacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{

			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoDomainService)) as OperacaoDomainService;

            // A domain service marked IsSecure skips the permission check entirely and allows the
            // update.
            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.Operacao#Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		private OperacaoDomainService _domainService = null;
		
		/// <summary>
		/// Method for used in the unitary test 
		/// </summary>
		/// <param name="domainService">OperacaoDomainService</param>
		public AuthorizationResult Authorize(OperacaoDomainService domainService = null)
		{
			// Passing null here makes IsAuthorized fall back to the HTTP request headers, since
			// the null context cannot supply a service.
			_domainService  = domainService;
			return IsAuthorized(null, null);
		}
		
	}

	/// <summary>
	/// Business View: LcfOperacao
	/// Authorization class for Operacao
	/// </summary>
	public class LcfOperacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{

			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoDomainService)) as OperacaoDomainService;

            // An IsSecure service allows the insert without a permission check.
            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.Operacao#Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		private OperacaoDomainService _domainService = null;
		
		/// <summary>
		/// Method for used in the unitary test 
		/// </summary>
		/// <param name="domainService">OperacaoDomainService</param>
		public AuthorizationResult Authorize(OperacaoDomainService domainService = null)
		{
			_domainService  = domainService;
			return IsAuthorized(null, null);
		}
		
	}

	/// <summary>
	/// Business View: LcfOperacao
	/// Authorization class for Operacao
	/// </summary>
	public class LcfOperacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{

			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoDomainService)) as OperacaoDomainService;

            // An IsSecure service allows the delete without a permission check.
            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.Operacao#Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		private OperacaoDomainService _domainService = null;
		
		/// <summary>
		/// Method for used in the unitary test 
		/// </summary>
		/// <param name="domainService">OperacaoDomainService</param>
		public AuthorizationResult Authorize(OperacaoDomainService domainService = null)
		{
			_domainService  = domainService;
			return IsAuthorized(null, null);
		}
		
	}

	/// <summary>
	/// Business View: LcfOperacao
	/// Authorization class for Operacao
	/// </summary>
	public class LcfOperacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{

			// The service comes from this check's own context; without a context (as
			// from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoDomainService)) as OperacaoDomainService;

            // An IsSecure service allows the query without a permission check.
            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.Operacao#Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		private OperacaoDomainService _domainService = null;
		
		/// <summary>
		/// Method for used in the unitary test 
		/// </summary>
		/// <param name="domainService">OperacaoDomainService</param>
		public AuthorizationResult Authorize(OperacaoDomainService domainService = null)
		{
			_domainService  = domainService;
			return IsAuthorized(null, null);
		}
		
	}
} 
