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

			// The service is looked up only while the field is still null. Once found or injected,
			// it is kept for later calls, and any later context is ignored.
			if(_domainService == null)
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(OperacaoDomainService)) as OperacaoDomainService;

            // A domain service marked IsSecure skips the permission check entirely and allows the
            // update.
            if ((_domainService != null) && (_domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.Operacao#Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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

			// Same caching as for update: the first service found or injected is kept and reused.
			if(_domainService == null)
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(OperacaoDomainService)) as OperacaoDomainService;

            // An IsSecure service allows the insert without a permission check.
            if ((_domainService != null) && (_domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.Operacao#Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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

			// Same caching rule: a service that is already set is never replaced by one from the
			// context.
			if(_domainService == null)
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(OperacaoDomainService)) as OperacaoDomainService;

            // An IsSecure service allows the delete without a permission check.
            if ((_domainService != null) && (_domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.Operacao#Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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

			// Same caching rule: once set, the service is reused for later queries.
			if(_domainService == null)
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(OperacaoDomainService)) as OperacaoDomainService;

            // An IsSecure service allows the query without a permission check.
            if ((_domainService != null) && (_domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.Operacao#Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
