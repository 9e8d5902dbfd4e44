/*
 * Authorization attributes that decide whether an Update, Insert, Delete or Query on
 * StkColetaItem, StkInventarioSetor or StkRomaneio may run. Every class follows the same path:
 * find an InventarioConsultaDomainService, allow at once if it reports IsSecure, and otherwise
 * pass the operation type, a fixed resource string and a set of headers to
 * BeltaroAutorization.ValidateAuthorization, returning its result unchanged. The attribute
 * framework reaches IsAuthorized with a context. Code can instead call Authorize, which stores a
 * service in the instance field and then runs the same check with no context. The classes differ
 * only in their names and in the AuthorizationType they pass.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta {
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Gates update operations. The check is reached either through the attribute pipeline, which
    /// supplies a context, or through Authorize, which supplies none.
    /// </summary>
    public class StkColetaItemUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
        /// <summary>
        /// The result is either Allowed or whatever ValidateAuthorization returns. The principal
        /// argument is not read here; only the operation type, the resource string and the headers
        /// are passed on.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            // The null test comes first so that && short-circuits and IsSecure is never read on a
            // missing service. A null service goes on to the validator. It can arise from no
            // context and no stored field, or from a context whose service is absent or of another
            // type, since the as cast then yields null.
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                // A secure service skips ValidateAuthorization entirely, so no headers are
                // gathered for this call.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // Headers come from the resolved service when there is one, and from
            // ServiceHelper.GetHttpHeaders otherwise. For example, Authorize() with no argument
            // leaves both the context and the field null, so GetHttpHeaders supplies the headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Lets code run the check without the attribute pipeline. It passes a null principal and a
        /// null context, and the null context is what steers IsAuthorized to the stored field.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            // A call without an argument therefore drops an earlier service and uses the HTTP
            // headers.
            this._domainService = domainService;
            // The null context here is essential: with any non-null context the stored field would
            // be ignored and the service looked up in that context instead.
            return this.IsAuthorized(null, null);
        }
        
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Same check as the update attribute above, but it reports AuthorizationType.Insert to the
 /// validator.
 /// </summary>
 public class StkColetaItemInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // A non-null context always wins over the field, so a service stored by an earlier
            // Authorize call has no effect when the framework supplies a context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // Insert is the only value that differs from the update attribute; the resource string
            // and the choice of headers are the same.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// The field keeps the service after this returns, so a later context-free IsAuthorized on the
 /// same instance reuses it until Authorize is called again.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        /// <summary>
        /// Null until Authorize stores a service. While it is null, a context-free check falls
        /// through to the HTTP headers.
        /// </summary>
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Delete counterpart of the attributes above; it resolves the service the same way and passes
 /// AuthorizationType.Delete.
 /// </summary>
 public class StkColetaItemDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // With a context, the lookup is by the exact type InventarioConsultaDomainService.
            // Anything else the context returns becomes null through the as cast.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // Reached whenever the service is null or not secure. An insecure service still
            // provides its own Headers here rather than the HTTP ones.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// Storing and checking happen in one call, so the field and the check always refer to the same
 /// service for this call.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Query counterpart; the flow is unchanged and AuthorizationType.Query is passed.
 /// </summary>
 public class StkColetaItemQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The ternary decides the service source once; nothing later in the method re-reads
            // the context or the field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // For query checks, an insecure or missing service leaves the decision entirely to the
            // validator's answer for Query.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// Calling Authorize(service) with a secure service returns Allowed without consulting the
 /// validator; with null it depends on the HTTP headers.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Update attribute for StkInventarioSetor. Its service resolution, secure shortcut and validator
 /// call match the StkColetaItem update attribute.
 /// </summary>
 public class StkInventarioSetorUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The context is consulted first; the field serves only the path taken through
            // Authorize.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // The resource string is joined from two literals and passed unchanged with Update.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// Overwrites any service stored by a previous call before running the check.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Insert attribute for StkInventarioSetor; same flow, passing AuthorizationType.Insert.
 /// </summary>
 public class StkInventarioSetorInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // A null authorizationContext selects the field even if the field is also null, which
            // leads to the header fallback.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // The headers argument is never null-checked here; it is either the service's Headers
            // or the value returned by GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// The default argument lets callers omit the service, in which case the check relies on the HTTP
 /// headers.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Delete attribute for StkInventarioSetor; same flow, passing AuthorizationType.Delete.
 /// </summary>
 public class StkInventarioSetorDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // Service resolution is identical across all these attributes, so changing it means
            // changing each class.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // The validator's AuthorizationResult is returned as is, whether it allows or denies.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// Returns the same result that IsAuthorized gives for the stored service.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Query attribute for StkInventarioSetor; same flow, passing AuthorizationType.Query.
 /// </summary>
 public class StkInventarioSetorQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // Only the stored field is used when no context is given; no other source is tried
            // before the headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // The operation type is the only argument that varies between this class and the other
            // InventarioSetor attributes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// Sets the field and runs the check in that order; reversing the two steps would check with the
 /// previous service.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Update attribute for StkRomaneio; same flow, passing AuthorizationType.Update.
 /// </summary>
 public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // If the context lookup fails, the field is not used as a backup; the service simply
            // stays null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // A null service falls back to GetHttpHeaders, and a non-null but insecure one
            // supplies its own Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// Storing the service on the instance means the attribute object carries per-call state between
 /// Authorize and IsAuthorized.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Insert attribute for StkRomaneio; same flow, passing AuthorizationType.Insert.
 /// </summary>
 public class StkRomaneioInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The check uses only the context or the field, never both.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // Insert is passed so that the validator judges creation rather than change or
            // removal.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// The argument may be null, which is the default; the check then depends on the HTTP headers.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioConsultaDomainService _domainService = null;
    }
    
 /// <summary>
 /// Delete attribute for StkRomaneio; same flow, passing AuthorizationType.Delete.
 /// </summary>
 public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // Service resolution is the same as in every other attribute here.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // Only a secure service avoids this call; every other case is decided by the validator
            // for Delete.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
 /// <summary>
 /// The field keeps the passed service until the next Authorize call on this instance.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioConsultaDomainService _domainService = null;
    }

 /// <summary>
 /// Query attribute for StkRomaneio; same flow, passing AuthorizationType.Query.
 /// </summary>
 public class StkRomaneioQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

 protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioConsultaDomainService)) as InventarioConsultaDomainService;
            // Both the null check and IsSecure must hold for the shortcut; a service with IsSecure
            // false still goes to the validator.
            if (((domainService != null) 
                        && domainService.IsSecure)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            // The validator receives Query, the shared resource string and the headers chosen by
            // whether a service was found.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta" +
                        "#Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", ((domainService == null) 
                            ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

 /// <summary>
 /// Runs the query check outside the attribute pipeline, using the service given here or, if none
 /// is given, the HTTP headers.
 /// </summary>
 public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioConsultaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        /// <summary>
        /// Read only on the context-free path that Authorize takes.
        /// </summary>
        private InventarioConsultaDomainService _domainService = null;
    }
}
