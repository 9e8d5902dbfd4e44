using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	 /// <summary>
	 /// Update check for per-item taxes, keyed to the invoice's Update rights.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaImpostoPorItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          // A service set through Authorize or found earlier is kept. The context is asked only
          // while the field is null.
          if (_domainService == null)
              _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Secure mode allows the call outright. Otherwise headers come from the service, or from
          // the HTTP request when there is none.
          return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
      }

      private NotaFiscalEntradaDomainService _domainService = null;
      /// <summary>
      /// Calls the check with null principal and context. The result rests only on the given
      /// service and the headers.
      /// </summary>
      public AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
      {
        _domainService = domainService;
        return IsAuthorized(null, null);
      }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	 /// <summary>
	 /// Insert check for per-item taxes, keyed to the invoice.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaImpostoPorItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          if (_domainService == null)
              _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // The resource key names the invoice entity, so per-item taxes need no rights entry of
          // their own.
          return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
      }

      private NotaFiscalEntradaDomainService _domainService = null;
      public AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
      {
        _domainService = domainService;
        return IsAuthorized(null, null);
      }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	 /// <summary>
	 /// Delete check for per-item taxes, keyed to the invoice.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaImpostoPorItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          if (_domainService == null)
              _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
      }

      private NotaFiscalEntradaDomainService _domainService = null;
      public AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
      {
        _domainService = domainService;
        return IsAuthorized(null, null);
      }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	 /// <summary>
	 /// Query check: reading per-item taxes needs Fetch rights on the invoice.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          if (_domainService == null)
              _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Fetch, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
      }

      private NotaFiscalEntradaDomainService _domainService = null;
      public AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
      {
        // Null clears the held service, so the fallback to request headers applies.
        _domainService = domainService;
        return IsAuthorized(null, null);
      }
    }
}
