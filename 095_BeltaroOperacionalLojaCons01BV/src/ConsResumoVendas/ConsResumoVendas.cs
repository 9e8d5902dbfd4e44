#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Insert check for the operator part of the summary. It is enforced by WCF RIA Services
    /// through IsAuthorized, or called directly through Authorize. Every check in this file passes
    /// the same resource key and differs only in the AuthorizationType it sends.
    /// </summary>
    public class VResumoVendas_OperadorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service already stored in the field is never looked up again, so once Authorize or
            // an earlier pipeline call has set it, the authorizationContext passed in later is
            // ignored. This lookup has to come before the IsSecure test and the choice of headers
            // below, because both read the field it fills.
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            // The check is skipped only when a service is present and reports IsSecure. With no
            // service, the check always runs, so a missing service fails toward checking rather
            // than toward allowing.
            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Entry point for code outside the RIA pipeline. It passes a null principal and context,
        /// so the result depends only on the service given here. Passing null clears any service
        /// stored earlier and forces the full check with ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // The argument overwrites the field even when it is null. A later pipeline call on the
            // same instance will then see either this service or, after null, do a fresh context
            // lookup.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Kept between calls on this attribute instance. It is set by Authorize or by the first
        /// successful context lookup, and it decides both whether the check is skipped and which
        /// headers are sent.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the operator part. Same lookup, skip and header rules as the insert check
    /// above, sending AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_OperadorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the operator part. Same flow as the insert check above, sending
    /// AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the item part. Same flow as the insert check above, sending
    /// AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_SkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the item part. Same flow as the operator insert check, sending
    /// AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_SkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the item part. Same flow as the operator insert check, sending
    /// AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_SkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the item part. Same flow as the operator insert check, sending
    /// AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the payment-type part. Same flow as the operator insert check, sending
    /// AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_TipoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the payment-type part. Same flow as the operator insert check, sending
    /// AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_TipoPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the payment-type part. Same flow as the operator insert check, sending
    /// AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the payment-type part. Same flow as the operator insert check, sending
    /// AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_TipoPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the detailed-payment part. Same flow as the operator insert check, sending
    /// AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDetalhadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the detailed-payment part. Same flow as the operator insert check, sending
    /// AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDetalhadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the detailed-payment part. Same flow as the operator insert check, sending
    /// AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDetalhadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the detailed-payment part. Same flow as the operator insert check, sending
    /// AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDetalhadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the per-terminal payment part. Same flow as the operator insert check,
    /// sending AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the per-terminal payment part. Same flow as the operator insert check,
    /// sending AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the per-terminal payment part. Same flow as the operator insert check,
    /// sending AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the per-terminal payment part. Same flow as the operator insert check,
    /// sending AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService : null;

            if (this._domainService == null || !this._domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }
}
