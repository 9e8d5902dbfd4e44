namespace Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Update permission check for CondicaoNotaFiscalEntrada. The Insert, Delete and Query classes
    /// below are identical except for the AuthorizationType they pass.
    /// </summary>
    public class CondicaoNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Cached for the life of the attribute instance. Once set, whether by Authorize or from
        /// the context, it is never replaced by a later context.
        /// </summary>
        private NotaFiscalEntradaCondicaoPagamentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Looks up the service only when none is cached yet. A null context, as passed by
            // Authorize, skips the lookup because of the ?. operator.
            if (_domainService == null) _domainService = authorizationContext?.GetService(typeof(NotaFiscalEntradaCondicaoPagamentoDomainService)) as NotaFiscalEntradaCondicaoPagamentoDomainService;

            // A resolved service with IsSecure set allows the call without checking permissions.
            // Otherwise the check goes to BeltaroAutorization. It uses the service's headers when
            // a service exists, and the current HTTP headers when it does not.
            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }


        /// <summary>
        /// Lets code run the check directly instead of through the attribute pipeline. Passing null
        /// means the HTTP headers are used, unless a service was already cached.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalEntradaCondicaoPagamentoDomainService domainService = null)
        {
            // Overwrites any cached service, including with null.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rules as the Update check, with AuthorizationType.Insert.
    /// </summary>
    public class CondicaoNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaCondicaoPagamentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext?.GetService(typeof(NotaFiscalEntradaCondicaoPagamentoDomainService)) as NotaFiscalEntradaCondicaoPagamentoDomainService;

            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }


        public AuthorizationResult Authorize(NotaFiscalEntradaCondicaoPagamentoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rules as the Update check, with AuthorizationType.Delete.
    /// </summary>
    public class CondicaoNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaCondicaoPagamentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext?.GetService(typeof(NotaFiscalEntradaCondicaoPagamentoDomainService)) as NotaFiscalEntradaCondicaoPagamentoDomainService;

            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }


        public AuthorizationResult Authorize(NotaFiscalEntradaCondicaoPagamentoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rules as the Update check, with AuthorizationType.Query.
    /// </summary>
    public class CondicaoNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaCondicaoPagamentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext?.GetService(typeof(NotaFiscalEntradaCondicaoPagamentoDomainService)) as NotaFiscalEntradaCondicaoPagamentoDomainService;

            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }


        public AuthorizationResult Authorize(NotaFiscalEntradaCondicaoPagamentoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
