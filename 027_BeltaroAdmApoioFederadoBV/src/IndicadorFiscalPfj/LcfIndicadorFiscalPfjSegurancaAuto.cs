/*
 * Four authorization attributes guard update, insert, delete and query on the
 * LcfIndicadorFiscalPfj entity, and they differ only in the AuthorizationType they pass on. Each
 * one resolves an IndicadorFiscalPfjDomainService in one of two ways: from the context the
 * framework supplies, or from a field that Authorize fills before it calls IsAuthorized with a
 * null context. If a service is found and its IsSecure is true, the operation is allowed at once.
 * Otherwise the decision goes to BeltaroAutorization.ValidateAuthorization, with a key that joins
 * the assembly, namespace and entity names with '#'. The headers sent are the service's own, or
 * the current HTTP headers when there is no service.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj
{
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    
    using Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj;
    
    public class LcfIndicadorFiscalPfjUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Only Authorize sets this field, and IsAuthorized reads it only when the context is null.
    	/// The value stays on the instance until the next Authorize call.
    	/// </summary>
    	private IndicadorFiscalPfjDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
    	{
    		// The service comes from this check's own context; without a context (as from
    		// Authorize) the one Authorize stored is used.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(IndicadorFiscalPfjDomainService)) as IndicadorFiscalPfjDomainService;
                    
            // Traced: a service with IsSecure true returns Allowed and never calls
            // ValidateAuthorization. With a null service, the headers come from
            // ServiceHelper.GetHttpHeaders. The principal argument is never read.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}
    	
    	/// <summary>
    	/// With the default null argument, the check runs without a service, so the shortcut can't
    	/// apply and the headers come from the HTTP request.
    	/// </summary>
    	public AuthorizationResult Authorize(IndicadorFiscalPfjDomainService domainService = null) 
        { 
        	_domainService = domainService;
        	
        	return IsAuthorized(null, null); 
        }
    }
    
    /// <summary>
    /// Follows the same flow as the update attribute, but checks AuthorizationType.Insert.
    /// </summary>
    public class LcfIndicadorFiscalPfjInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private IndicadorFiscalPfjDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
    	{
    		// The cast uses 'as', so a missing service or one of another type becomes null. That
    		// null leads to the header fallback.
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(IndicadorFiscalPfjDomainService)) as IndicadorFiscalPfjDomainService;
                    
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}
    	
    	public AuthorizationResult Authorize(IndicadorFiscalPfjDomainService domainService = null) 
        { 
        	_domainService = domainService;
        	
        	return IsAuthorized(null, null); 
        }
    }
    
    /// <summary>
    /// Follows the same flow as the update attribute, but checks AuthorizationType.Delete.
    /// </summary>
    public class LcfIndicadorFiscalPfjDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private IndicadorFiscalPfjDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
    	{
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(IndicadorFiscalPfjDomainService)) as IndicadorFiscalPfjDomainService;
                    
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}
    	
    	public AuthorizationResult Authorize(IndicadorFiscalPfjDomainService domainService = null) 
        { 
        	_domainService = domainService;
        	
        	return IsAuthorized(null, null); 
        }
    }
    
    /// <summary>
    /// Follows the same flow as the update attribute, but checks AuthorizationType.Query. The
    /// resource key is the same for all four attributes.
    /// </summary>
    public class LcfIndicadorFiscalPfjQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private IndicadorFiscalPfjDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
    	{
    		var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(IndicadorFiscalPfjDomainService)) as IndicadorFiscalPfjDomainService;
                    
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}
    	
    	public AuthorizationResult Authorize(IndicadorFiscalPfjDomainService domainService = null) 
        { 
        	_domainService = domainService;
        	
        	return IsAuthorized(null, null); 
        }
    }
}
