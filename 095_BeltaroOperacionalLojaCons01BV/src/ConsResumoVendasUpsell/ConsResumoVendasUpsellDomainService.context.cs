using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    // Custom authorization attribute for VResumoVendas_Operador.Update operation.
    public class VResumoVendas_OperadorUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so the context lookup cannot find a service. A null
            // domainService always goes to the permission check, using headers from
            // ServiceHelper.GetHttpHeaders(). A secure one returns Allowed with no permission
            // check at all. The principal is never read.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_Operador.Insert operation.
    public class VResumoVendas_OperadorInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// This works the same way as the Update attribute for operators. Only
        /// AuthorizationType.Insert differs. The permission key is the same string used by every
        /// attribute in this file, so one grant on the report filter covers all five breakdowns.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            _domainService = domainService;
            // With a null context, only the argument above can make the check skip validation. A
            // null argument falls back to the current request's HTTP headers.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_Operador.Delete operation.
    public class VResumoVendas_OperadorDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The Delete check uses the shared report key, and only the operation type changes.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // This must be assigned before the call below, which takes its service only from the
            // field.
            _domainService = domainService;
            // Passing null for the context means the field is the only source of a service. A null
            // field leads to validation against the request headers.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_Operador.Query operation.
    public class VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The Query check on operators shares the key with every other entity and operation here,
        /// so access depends only on the Query permission for the report filter.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            _domainService = domainService;
            // If the service given reports IsSecure, this returns Allowed without consulting the
            // permission key.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_Sku.Update operation.
    public class VResumoVendas_SkuUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The SKU Update check uses the same permission key as the operator checks. Denying Update
        /// on SKUs alone is not possible through this key.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            _domainService = domainService;
            // A null context skips the lookup. Headers come from the service when one is given,
            // and otherwise from ServiceHelper.GetHttpHeaders().
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_Sku.Insert operation.
    public class VResumoVendas_SkuInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The SKU Insert check follows the shared pattern.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // The assignment sets the only service the following call can see.
            _domainService = domainService;
            // A secure service returns Allowed here. Any other case is decided by
            // ValidateAuthorization with AuthorizationType.Insert.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_Sku.Delete operation.
    public class VResumoVendas_SkuDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The SKU Delete check.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // This replaces the field before the check, so an earlier value does not carry into
            // this call.
            _domainService = domainService;
            // The principal and context arguments are unused on this path. The outcome depends
            // only on the field and the request headers.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_Sku.Query operation.
    public class VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The SKU Query check uses the shared report key, and AuthorizationType.Query is the only
        /// thing that sets it apart from the other SKU checks.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Even a null service is stored, which forces the header-based permission check.
            _domainService = domainService;
            // With no context, a null field cannot be filled, so validation runs against
            // ServiceHelper.GetHttpHeaders().
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamento.Update operation.
    public class VResumoVendas_TipoPagamentoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The payment-type Update check is governed by the same report key as every other
        /// breakdown in this file.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // The field is overwritten unconditionally before IsAuthorized reads it.
            _domainService = domainService;
            // A secure service short-circuits to Allowed. Otherwise the Update permission is
            // validated with that service's headers, or with the request's headers when the
            // service is null.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamento.Insert operation.
    public class VResumoVendas_TipoPagamentoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The payment-type Insert check.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // This sets the field that the next line relies on, replacing any earlier value.
            _domainService = domainService;
            // Null is passed for both arguments, so the context branch always yields null here.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamento.Delete operation.
    public class VResumoVendas_TipoPagamentoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The payment-type Delete check shares the report key, and only AuthorizationType.Delete
        /// differs.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Assigning before the call is required, since IsAuthorized has no other way to
            // receive the service.
            _domainService = domainService;
            // Allowed without validation only when the given service is non-null and reports
            // IsSecure.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamento.Query operation.
    public class VResumoVendas_TipoPagamentoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The payment-type Query check uses the same report key.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            _domainService = domainService;
            // The context is null, so headers come from ServiceHelper.GetHttpHeaders() when no
            // service is set.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamentoDetalhado.Update operation.
    public class VResumoVendas_TipoPagamentoDetalhadoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The detailed payment Update check is controlled by the shared report filter key, not by
        /// a key of its own.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            _domainService = domainService;
            // The result is Allowed for a secure service. Otherwise it comes from
            // ValidateAuthorization with AuthorizationType.Update.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamentoDetalhado.Insert operation.
    public class VResumoVendas_TipoPagamentoDetalhadoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The detailed payment Insert check.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // The field must be set first, because IsAuthorized reads it and receives no service
            // argument.
            _domainService = domainService;
            // A null context means no lookup, so a null service always leads to permission
            // validation.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamentoDetalhado.Delete operation.
    public class VResumoVendas_TipoPagamentoDetalhadoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The detailed payment Delete check shares the report key with every other attribute here.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            _domainService = domainService;
            // A secure service skips validation. Otherwise the Delete permission is checked
            // against the chosen headers.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamentoDetalhado.Query operation.
    public class VResumoVendas_TipoPagamentoDetalhadoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The detailed payment Query check.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Setting the field before the call is what lets the caller's service take effect.
            _domainService = domainService;
            // With a null context, a null service falls back to ServiceHelper.GetHttpHeaders().
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamentoPorTerminal.Update operation.
    public class VResumoVendas_TipoPagamentoPorTerminalUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The per-terminal Update check uses the same report key. Only AuthorizationType.Update
        /// marks it.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // This overwrites the field unconditionally, including with null.
            _domainService = domainService;
            // Allowed only for a non-null secure service. Any other case is validated against the
            // report key.
            return(IsAuthorized(null, null));
        }
    }
    
    // Custom authorization attribute for VResumoVendas_TipoPagamentoPorTerminal.Insert operation.
    public class VResumoVendas_TipoPagamentoPorTerminalInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The per-terminal Insert check.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;
    
        // Overridden IsAuthorized method.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If domain service is not defined, try get from context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // If DomainService is defined and secure, access is allowed;
            // otherwise the permission is validated.
            if (domainService != null && domainService.IsSecure)
                return(AuthorizationResult.Allowed);
            else
                return(BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        // Public access to IsAuthorized method.
        public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // The assignment must precede the call, which reads the service only from the field.
            _domainService = domainService;
            // Null arguments skip the context lookup, so headers come from the service or from
            // ServiceHelper.GetHttpHeaders().
            return(IsAuthorized(null, null));
        }
    }
}
