/*
 * Four authorization attributes gate edit, insert, delete and query access to ListaLoja, and they
 * differ only in the AuthorizationType they pass. Each one finds a
 * FitlroOpAtendLojasDomainService: from the authorization context when one is given, or else from
 * a field set by Authorize. A service whose IsSecure is true is let through; otherwise the
 * decision goes to BeltaroAutorization.ValidateAuthorization with a fixed resource path and
 * request headers. Authorize must store the field before IsAuthorized reads it, and it does so by
 * calling IsAuthorized with a null context. Warning 1591, about missing XML comments on public
 * members, is disabled for the whole file.
 */
#pragma warning disable 1591
namespace Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// This is the edit variant, and the three classes below repeat the same pattern with only the
    /// operation type changed.
    /// </summary>
    public class ListaLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context selects the stored field; otherwise the service comes from
            // GetService, and the as cast yields null if the result is missing or of another type.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FitlroOpAtendLojasDomainService)) as FitlroOpAtendLojasDomainService;
            // A secure service goes straight to Allowed without reading the headers or calling the
            // central check.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // With no service, the headers come from ServiceHelper.GetHttpHeaders; the resource
            // string joins three dotted names with # separators.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Edit, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(FitlroOpAtendLojasDomainService domainService = null)
        {
            // Passing null here makes IsAuthorized fall back to the context, which is also
            // null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// This is instance state shared between Authorize and IsAuthorized, and it keeps the last
        /// service passed until Authorize is called again.
        /// </summary>
        private FitlroOpAtendLojasDomainService _domainService = null;
    }

    public class ListaLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FitlroOpAtendLojasDomainService)) as FitlroOpAtendLojasDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The insert variant differs from the class above only in this AuthorizationType.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(FitlroOpAtendLojasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        private FitlroOpAtendLojasDomainService _domainService = null;
    }

    public class ListaLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FitlroOpAtendLojasDomainService)) as FitlroOpAtendLojasDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The delete variant uses the same resource string and header fallback, with
            // AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(FitlroOpAtendLojasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        private FitlroOpAtendLojasDomainService _domainService = null;
    }

    public class ListaLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FitlroOpAtendLojasDomainService)) as FitlroOpAtendLojasDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The query variant passes AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(FitlroOpAtendLojasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        private FitlroOpAtendLojasDomainService _domainService = null;
    }
}
#pragma warning restore 1591
