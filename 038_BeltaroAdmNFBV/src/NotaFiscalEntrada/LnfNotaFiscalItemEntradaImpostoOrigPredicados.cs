/*
 * Supplies four authorization attributes, for update, insert, delete and query, built on the
 * framework's AuthorizationAttribute. Each one overrides IsAuthorized to find a
 * NotaFiscalEntradaDomainService and grants access at once when that service reports IsSecure.
 * Otherwise it returns whatever BeltaroAutorization.ValidateAuthorization returns for its
 * operation type. All four send the same resource string, with headers from the service when
 * present and from ServiceHelper.GetHttpHeaders when not. Their public Authorize overload lets
 * code run the check directly by storing a service in an instance field and invoking IsAuthorized
 * with a null context.
 */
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
	 /// Update check; the base class's Authorize(principal, context) hands its context on to this
	 /// override, while the Authorize overload below passes null.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaImpostoOrigUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          // The context may be null, as it is when Authorize calls in. The service comes from this
          // check's own context; without a context (as from Authorize) the one Authorize stored is
          // used.
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Headers follow the resolved service: its Headers property when it exists, otherwise
          // ServiceHelper.GetHttpHeaders(). A service that exists but is not secure still supplies
          // its own headers to the check.
          return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Holds the service from the most recent Authorize call on this instance, and is consulted
      /// only when IsAuthorized has no context.
      /// </summary>
      private NotaFiscalEntradaDomainService _domainService = null;
      /// <summary>
      /// Calling this with no argument stores null, which clears any service kept by an earlier
      /// call, so the check then runs on ServiceHelper.GetHttpHeaders().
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
	 public class LnfNotaFiscalItemEntradaImpostoOrigInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          // A non-null context always wins over the stored field; if GetService returns nothing of
          // this type, the as-cast gives null and the header fallback applies.
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Returns Allowed for a secure service, otherwise the result of ValidateAuthorization
          // with AuthorizationType.Insert.
          return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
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
	 public class LnfNotaFiscalItemEntradaImpostoOrigDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Delete variant, sending AuthorizationType.Delete with the same resource key.
          return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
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
	 public class LnfNotaFiscalItemEntradaImpostoOrigQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Query variant, which maps onto AuthorizationType.Fetch.
          return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Fetch, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      private NotaFiscalEntradaDomainService _domainService = null;
      public AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
      {
        _domainService = domainService;
        return IsAuthorized(null, null);
      }
    }
}
