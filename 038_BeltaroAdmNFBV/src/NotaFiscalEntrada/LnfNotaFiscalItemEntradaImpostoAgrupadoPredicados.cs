/*
 * Gates update, insert, delete and fetch operations through four AuthorizationAttribute
 * subclasses, one per operation, that differ only in the AuthorizationType they send. Each check
 * first resolves a NotaFiscalEntradaDomainService, either from the framework's
 * AuthorizationContext when one is supplied or from the instance field that its Authorize method
 * fills. A resolved service whose IsSecure is true allows the call at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, given the operation type, a fixed resource
 * key, and request headers taken from the service or, lacking one, from
 * ServiceHelper.GetHttpHeaders. Authorize must store the service before calling IsAuthorized,
 * since a null context makes the field the only source.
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
	 /// Update check whose whole logic is repeated by the three classes below; only the
	 /// AuthorizationType passed to ValidateAuthorization changes.
	 /// </summary>
	 public class LnfNotaFiscalItemEntradaImpostoAgrupadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          // The service comes from this check's own context; without a context (as from
          // Authorize) the one Authorize stored is used.
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // The && short-circuits, so a secure service skips ValidateAuthorization entirely.
          // Example: Authorize() with no argument leaves the service null, so this becomes
          // ValidateAuthorization(Update, key, ServiceHelper.GetHttpHeaders()).
          return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Written only by Authorize and read only when IsAuthorized receives a null context; the
      /// value outlives the Authorize call, so later context-less checks on this instance reuse it.
      /// </summary>
      private NotaFiscalEntradaDomainService _domainService = null;
      public AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
      {
        _domainService = domainService;
        // The field must be set before this call, because the null context is what makes
        // IsAuthorized read it.
        return IsAuthorized(null, null);
      }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	 public class LnfNotaFiscalItemEntradaImpostoAgrupadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Insert variant: same service resolution and short-circuit, with
          // AuthorizationType.Insert and the same resource key.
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
	 public class LnfNotaFiscalItemEntradaImpostoAgrupadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // Delete variant; a service that is absent or not secure sends AuthorizationType.Delete
          // to ValidateAuthorization.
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
	 public class LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	 {

      protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
      {
     
          var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;

          // The query check asks ValidateAuthorization for AuthorizationType.Fetch.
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
