using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
{
    /// <summary>
    /// Update permission check for the incoming invoice entity. It allows the call outright when
    /// the owning domain service is marked secure, and otherwise defers to the central
    /// authorization check.
    /// </summary>
    public class LnfNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            // A secure domain service skips the permission check entirely, which is how trusted
            // internal calls bypass user rights.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // The resource key names the invoice entity. Headers come from the domain service when
            // one is known and from the current HTTP request otherwise, so the check needs one of
            // the two to carry the caller's identity.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            // Passing null makes the check read the current HTTP request headers.
            _domainService = domainService;
            // Both arguments are null because IsAuthorized reads neither the principal nor the
            // context beyond the optional service lookup.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert permission check for the incoming invoice entity. It is skipped inside a secure
    /// domain service.
    /// </summary>
    public class LnfNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Insert rights are checked against the same invoice resource key used by the other
            // operations.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Delete permission check for the incoming invoice entity. It is skipped inside a secure
    /// domain service.
    /// </summary>
    public class LnfNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Delete rights are checked against the invoice resource key.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Query permission check for the incoming invoice entity. It is meant for explicit Authorize
    /// calls inside query methods and is skipped inside a secure domain service.
    /// </summary>
    public class LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Read rights are checked against the invoice resource key.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Update check for invoice items. The resource key is the parent invoice entity, so item
    /// rights follow invoice rights.
    /// </summary>
    public class LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Items share the invoice resource key, so granting update on invoices also grants it
            // on their items.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert check for invoice items, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalItemEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an item-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Delete check for invoice items, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an item-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Query check for invoice items, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an item-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Update check for item cost apportionments. Like items, these use the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Apportionment rights are taken from the invoice resource key.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert check for item cost apportionments, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalItemRateioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an apportionment-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Delete check for item cost apportionments, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an apportionment-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Query check for item cost apportionments, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an apportionment-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Update check for invoice-level cost apportionments, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an apportionment-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert check for invoice-level cost apportionments, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an apportionment-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Delete check for invoice-level cost apportionments, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an apportionment-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Query check for invoice-level cost apportionments, governed by the invoice resource key.
    /// </summary>
    public class LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalEntradaDomainService)) as RateioNotaFiscalEntradaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Invoice key, not an apportionment-specific one.
            return BeltaroAutorization.ValidateAuthorization((AuthorizationType) AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        private RateioNotaFiscalEntradaDomainService _domainService = null;
    
        /// <remarks>
        /// The Authorize method should be called explicitly within a business entity (DomainService) Query action.
        /// For example:
        ///     [Invoke]
        ///     public IEnumerable<Customer> GetMyCustomers()
        ///     {
        ///         // Performing an explicit authorization check within a query...
        ///         new PrincipalPermissionAttribute(PrincipalPermissionMode.UserName) { Authenticated = true }.Authorize();
        ///
        ///         return this.ObjectContext.Customers.Where(c => c.SalesPerson == this.Principal.Identity.Name);
        ///     }
        /// </remarks>
        /// <param name="domainService">The <see cref="DomainService" /> whose query is being authorized.</param>
        /// <returns>An <see cref="AuthorizationResult" /> containing the results of the authorization check.</returns>
        public AuthorizationResult Authorize(RateioNotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
