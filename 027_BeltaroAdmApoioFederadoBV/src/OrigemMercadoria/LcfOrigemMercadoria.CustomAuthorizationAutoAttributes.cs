/*
 * Four authorization attributes check update, insert, delete and query rights on
 * LcfOrigemMercadoria, and they differ only in the AuthorizationType they pass. Each one resolves
 * an OrigemMercadoriaDomainService, either from the framework's AuthorizationContext or from the
 * instance stored by its Authorize method. It allows the operation outright when that service
 * reports IsSecure. Otherwise it returns the result of BeltaroAutorization.ValidateAuthorization
 * for one fixed resource string, using the headers taken from the service or, when there is no
 * service, from ServiceHelper. Authorize must write its field before it calls IsAuthorized with a
 * null context, and the value stays on the attribute instance until the next Authorize call.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria
{
    #region UpdateAttribute

    /// <summary>
    /// Attribute responsável por checar a permissão de LcfOrigemMercadoriaUpdateCustomAuthorizationAuto
    /// </summary>
    public class LcfOrigemMercadoriaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is never read, so the decision rests only on the domain service
        /// and the request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OrigemMercadoriaDomainService)) as OrigemMercadoriaDomainService;   

            // A null service never takes the IsSecure shortcut and reads its headers from
            // ServiceHelper.GetHttpHeaders(); for example, calling Authorize() with no argument
            // always goes through ValidateAuthorization with those headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        // Segunda sobrecarga com os parâmetros do método.
        public AuthorizationResult Authorize(OrigemMercadoriaDomainService domainService = null)
        {
            // This store has to come before the call below, because a null context makes
            // IsAuthorized read this field instead of asking a context.
            _domainService = domainService;

            // Both arguments are null: the principal is unused, and the null context sends
            // IsAuthorized to the stored service.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Serviço de domínio do OrigemMercadoriaDomainService
        /// </summary>
        private OrigemMercadoriaDomainService _domainService = null;
    }

    #endregion

    #region InsertAttribute

    /// <summary>
    /// Attribute responsável por checar a permissão de LcfOrigemMercadoriaInsertCustomAuthorizationAuto
    /// </summary>
    public class LcfOrigemMercadoriaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The logic matches the update check, but the rights asked of ValidateAuthorization are
        /// AuthorizationType.Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OrigemMercadoriaDomainService)) as OrigemMercadoriaDomainService;   

            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        // Segunda sobrecarga com os parâmetros do método.
        public AuthorizationResult Authorize(OrigemMercadoriaDomainService domainService = null)
        {
            // Passing null here clears any service stored by an earlier call, so the check falls
            // back to ServiceHelper headers.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Serviço de domínio do OrigemMercadoriaDomainService
        /// </summary>
        private OrigemMercadoriaDomainService _domainService = null;
    }

    #endregion

    #region DeleteAttribute

    /// <summary>
    /// Attribute responsável por checar a permissão de LcfOrigemMercadoriaDeleteCustomAuthorizationAuto
    /// </summary>
    public class LcfOrigemMercadoriaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The logic matches the update check, but it validates AuthorizationType.Delete against
        /// the same resource string.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OrigemMercadoriaDomainService)) as OrigemMercadoriaDomainService;   

            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        // Segunda sobrecarga com os parâmetros do método.
        public AuthorizationResult Authorize(OrigemMercadoriaDomainService domainService = null)
        {
            // The stored service lasts on this instance beyond this call, and it is used whenever
            // IsAuthorized receives a null context.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Serviço de domínio do OrigemMercadoriaDomainService
        /// </summary>
        private OrigemMercadoriaDomainService _domainService = null;
    }

    #endregion

    #region QueryAttribute

    /// <summary>
    /// Attribute responsável por checar a permissão de LcfOrigemMercadoriaQueryCustomAuthorizationAuto
    /// </summary>
    public class LcfOrigemMercadoriaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The logic matches the update check, but it validates AuthorizationType.Query for reads
        /// of the same resource.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OrigemMercadoriaDomainService)) as OrigemMercadoriaDomainService;   

            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : (BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        // Segunda sobrecarga com os parâmetros do método.
        public AuthorizationResult Authorize(OrigemMercadoriaDomainService domainService = null)
        {
            _domainService = domainService;

            // The result is returned as produced, so callers must inspect the AuthorizationResult
            // themselves.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Serviço de domínio do OrigemMercadoriaDomainService
        /// </summary>
        private OrigemMercadoriaDomainService _domainService = null;
    }

    #endregion
}
