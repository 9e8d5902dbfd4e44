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
	 /// Update check for packing lists. It uses the invoice's Update rights, not an entry for the
	 /// packing list.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          // A service already held is reused. The context is asked only when the field is null,
          // and a null context leaves it null.
          if (_domainService == null)
              _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Secure mode allows access. Otherwise rights are checked against the service's headers,
          // or the HTTP request's when no service is known.
          return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
      }

      private NotaFiscalEntradaDomainService _domainService = null;
      /// <summary>
      /// Direct check with the given service. Principal and context are passed as null.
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
	 /// Insert check for packing lists, keyed to the invoice.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          if (_domainService == null)
              _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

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
	 /// Delete check for packing lists, keyed to the invoice.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
        // Replaces any held service, and null here clears it.
        _domainService = domainService;
        return IsAuthorized(null, null);
      }
    }
}
