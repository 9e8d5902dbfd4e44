/*
 * Checks the right to read, insert, update or delete the related invoices, their item links, the
 * fiscal observations, the apportionments and the payments of the incoming-invoice screen. Every
 * class asks the same question about the incoming-invoice entity and differs only in the operation
 * type. A check runs in one of two ways: the framework calls IsAuthorized with an
 * AuthorizationContext, or code calls Authorize, which first stores a domain service in a field
 * and then calls IsAuthorized with a null context. In both paths a domain service flagged IsSecure
 * is let through at once. Otherwise BeltaroAutorization.ValidateAuthorization receives the
 * operation type, the fixed key string and a set of request headers, and its answer is returned as
 * it is.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    // The screen's per-entity rights that none of its pieces holds, written like their siblings in
    // LnfNotaFiscalEntrada_CustomAuthorization.cs: each child of the invoice is checked on the invoice-wide key.
    public class LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// The domain service comes from one of two places. With a non-null context it is looked up
        /// in that context and cast with as, so a context that has no
        /// NotaFiscalEntradaDomainService yields null. With a null context, as when Authorize calls
        /// in, it is read from the _domainService field. The principal argument is never read, so
        /// the outcome depends only on IsSecure and on ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The branch depends on the context and not on the field, so with a non-null context a
            // service stored earlier by Authorize is ignored.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // A secure service returns Allowed without reading any headers or calling
            // ValidateAuthorization. A null service can never take this branch, so a call that has
            // neither a context nor a stored service always goes on to the real check.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Read is the operation checked for this query. The headers come from the service when
            // one was found, and from ServiceHelper.GetHttpHeaders() otherwise. For example,
            // Authorize() called with no argument leaves domainService null, so GetHttpHeaders
            // supplies the headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Runs the same check directly, outside the attribute pipeline. The optional argument
        /// defaults to null, which sends the check down the ServiceHelper header path.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // This must come before the call below, because IsAuthorized with a null context reads
            // the service only from this field.
            _domainService = domainService;
            // Both arguments are null on purpose: the null context selects the field branch, and
            // the principal is unused.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Same shape as the query check above, but it asks ValidateAuthorization about Insert on the
    /// same incoming-invoice key. Adding a related invoice therefore needs the insert right of the
    /// invoice itself.
    /// </summary>
    public class LnfNotaFiscalRelacionadaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Only the AuthorizationType differs from the read version. A service flagged IsSecure
            // still returns Allowed before this line is reached.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Update counterpart: changing a related invoice is checked as an Update of the
    /// incoming-invoice entity.
    /// </summary>
    public class LnfNotaFiscalRelacionadaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Passing a non-secure service makes the check use that service's Headers in place of
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete counterpart for related invoices. It uses the same key string, so removing one needs
    /// the invoice's delete right.
    /// </summary>
    public class LnfNotaFiscalRelacionadaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Delete is the operation type here. The headers follow the same
            // service-or-ServiceHelper rule as in the other checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Read check for the item links. It resolves to exactly the same type and key as the
    /// related-invoice query check, so the two always give the same answer for the same service and
    /// headers.
    /// </summary>
    public class LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Because Authorize sets the field and then calls IsAuthorized(null, null), calling it
        /// with a secure service always returns Allowed.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for item links. Its arguments match the related-invoice insert check, so a user
    /// allowed one is allowed the other.
    /// </summary>
    public class LnfNotaFiscalRelacionadaItensInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for item links, tested as an Update of the incoming-invoice entity.
    /// </summary>
    public class LnfNotaFiscalRelacionadaItensUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// The service passed here is kept in _domainService and read only when IsAuthorized later
        /// runs with a null context.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for item links. It uses the same Delete type and key as the related-invoice
    /// delete check.
    /// </summary>
    public class LnfNotaFiscalRelacionadaItensDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // With no domain service, the headers come from ServiceHelper.GetHttpHeaders(), so a
            // caller outside a service still gets checked against the invoice key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Read check for the fiscal observations. It reuses the invoice-wide key, so no separate right
    /// exists for this entity.
    /// </summary>
    public class LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Authorize() with no argument goes through the header path, because a null field can
        /// never satisfy the IsSecure test.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the fiscal observations, tested as a Delete of the incoming-invoice entity.
    /// </summary>
    public class LnfNotaFiscalObsFiscoContDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// A non-secure service passed here supplies its Headers, and ValidateAuthorization decides
        /// the Delete.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the apportionments. Apportionments need the same insert right as the
    /// incoming invoice.
    /// </summary>
    public class LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Insert is the operation type, and the service-or-ServiceHelper header rule is
            // unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the apportionments, tested against the invoice key as an Update.
    /// </summary>
    public class LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// The stored service is what IsAuthorized reads for this direct call, so the field has to
        /// be set before the call.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the apportionments. Removing one needs the invoice's delete right.
    /// </summary>
    public class LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the payments, using the Insert type and the same fixed key as the other
    /// insert checks.
    /// </summary>
    public class LnfNotaFiscalPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// A secure service given here makes the call return Allowed without touching any headers.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the payments, tested as an Update of the incoming-invoice entity.
    /// </summary>
    public class LnfNotaFiscalPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Only the operation type ties this check to updating. The key and the header source
            // are the same as in every other check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the payments, resolved with the Delete type on the invoice-wide key.
    /// </summary>
    public class LnfNotaFiscalPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Read check for the apportionments. It shares the Read type and key with every other query
    /// check, so all the read checks agree for the same service and headers.
    /// </summary>
    public class LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Passing null, or leaving the argument out, sends this read check to
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Read check for the payments, on the same Read type and invoice key as the query checks
    /// above.
    /// </summary>
    public class LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // The result of ValidateAuthorization is returned unchanged, unless an IsSecure
            // service has already returned Allowed.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

}
