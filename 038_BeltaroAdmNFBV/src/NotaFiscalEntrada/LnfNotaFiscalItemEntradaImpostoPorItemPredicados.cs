/*
 * Authorizes update, insert, delete and query operations with four near-identical
 * AuthorizationAttribute subclasses. Control enters IsAuthorized either from the framework with an
 * AuthorizationContext or from the class's own Authorize, which saves a service in a field and
 * then passes a null context. The resolved NotaFiscalEntradaDomainService decides the path: if it
 * is present and IsSecure, the result is AuthorizationResult.Allowed. In every other case
 * BeltaroAutorization.ValidateAuthorization produces the result. Each class differs only in the
 * AuthorizationType given to that call.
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
	 /// Update check; the service-resolution rule in its comment below holds for the other three
	 /// classes too.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaImpostoPorItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          // The service comes from this check's own context; without a context (as from
          // Authorize) the one Authorize stored is used.
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Worked case: Authorize(s) with s.IsSecure false yields ValidateAuthorization(Update,
          // key, s.Headers); with s.IsSecure true it yields Allowed without that call.
          return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Per-instance state shared between Authorize and IsAuthorized; nothing else in this class
      /// writes it.
      /// </summary>
      private NotaFiscalEntradaDomainService _domainService = null;
      /// <summary>
      /// Public entry point for running the check from code; it returns IsAuthorized's result
      /// unchanged.
      /// </summary>
      public AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
      {
        // The assignment comes before the call below, because IsAuthorized reads this field when
        // its context is null.
        _domainService = domainService;
        return IsAuthorized(null, null);
      }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	 public class LnfNotaFiscalItemEntradaImpostoPorItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          // When GetService cannot supply a NotaFiscalEntradaDomainService, domainService is null,
          // IsSecure is never read, and ValidateAuthorization gets ServiceHelper.GetHttpHeaders().
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Insert variant: AuthorizationType.Insert with the resource key used by every class
          // here.
          return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      private NotaFiscalEntradaDomainService _domainService = null;
      public AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
      {
        _domainService = domainService;
        // Returns whatever IsAuthorized returns, so a secure stored service means Allowed.
        return IsAuthorized(null, null);
      }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	 public class LnfNotaFiscalItemEntradaImpostoPorItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Delete variant; otherwise identical to the update check.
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
	 public class LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Query operations are checked as AuthorizationType.Fetch.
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
