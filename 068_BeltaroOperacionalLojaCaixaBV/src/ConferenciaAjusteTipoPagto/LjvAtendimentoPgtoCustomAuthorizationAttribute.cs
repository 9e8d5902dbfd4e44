/*
 * Eight authorization attributes guard Update, Insert, Delete and Query on one resource key: four
 * for the plain entity and four Alteracao variants that reuse the same key and flow. Each
 * attribute first resolves a ConferenciaAjusteTipoPagtoDomainService. It takes it from the
 * authorization context, or from the instance field that Authorize fills. A secure service is let
 * through at once. Otherwise the attribute passes its operation type, the key and a header set to
 * BeltaroAutorization.ValidateAuthorization. Authorize must store the field before calling
 * IsAuthorized with null arguments, since that is the only path on which the field is read.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto {
    /// <summary>
    /// Authorizes updates on LjvAtendimentoPgto. If the domain service is found and marked secure,
    /// access is allowed with no permission check; otherwise the decision goes to
    /// BeltaroAutorization for the Update type on the resource key below.
    /// </summary>
    public class LjvAtendimentoPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        //O ServiceContext não trabalha com Atributo Dynamic. Desta forma, é necessária a indicação do domínio
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;
            // Both conditions are needed. A null service falls through to the permission check,
            // and so does a context service of another type, which the as cast turns into null.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // The key joins three segments with '#': the root namespace, the feature namespace and
            // the entity's full type name. Headers come from the current HTTP request only when no
            // service was resolved; a service that is not secure sends its own Headers. Example:
            // Authorize() with no argument leaves the field null, so this call gets Update, the
            // key and ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Entry point for callers outside the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null) {            
            // Assigned before the call below because IsAuthorized, given a null context, reads
            // only this field. Calling without an argument resets it to null rather than keeping a
            // service from an earlier call.
            _domainService = domainService;
            // IsAuthorized never reads its principal argument, so passing null for it changes
            // nothing here.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the Update attribute above; AuthorizationType.Insert is the only difference in
    /// behaviour.
    /// </summary>
    public class LjvAtendimentoPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Holds the service between Authorize and IsAuthorized on this instance and keeps its
        /// value until the next Authorize call.
        /// </summary>
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        //O ServiceContext não trabalha com Atributo Dynamic. Desta forma, é necessária a indicação do domínio
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // In the pipeline the context supplies the service, so a field left over from an
            // Authorize call does not reach this check.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // The key string is identical across all eight attributes; only the AuthorizationType
            // passed here separates the rights checked.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null) {            
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, checked as AuthorizationType.Delete.
    /// </summary>
    public class LjvAtendimentoPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        //O ServiceContext não trabalha com Atributo Dynamic. Desta forma, é necessária a indicação do domínio
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;
            // A secure service skips the check for deletion too; no type-specific rule comes
            // before it.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null) {            
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, checked as AuthorizationType.Query.
    /// </summary>
    public class LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        //O ServiceContext não trabalha com Atributo Dynamic. Desta forma, é necessária a indicação do domínio
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null) {            
            // The result is returned as is, so this method adds no handling of a denied result;
            // that is left to the caller.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Alteracao variant of Update. Its code matches the Update attribute above, including the
    /// entity named in the key, so both attributes reach the same check.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        //O ServiceContext não trabalha com Atributo Dynamic. Desta forma, é necessária a indicação do domínio
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null) {            
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Alteracao variant of Insert, identical in flow and key to the Insert attribute.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        //O ServiceContext não trabalha com Atributo Dynamic. Desta forma, é necessária a indicação do domínio
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null) {            
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Alteracao variant of Delete, identical in flow and key to the Delete attribute.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        //O ServiceContext não trabalha com Atributo Dynamic. Desta forma, é necessária a indicação do domínio
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null) {            
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Alteracao variant of Query, identical in flow and key to the Query attribute.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        //O ServiceContext não trabalha com Atributo Dynamic. Desta forma, é necessária a indicação do domínio
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // With a context present the stored field is ignored, even if an earlier Authorize
            // call on this instance filled it.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Query rights use the same header choice as the other types: request headers when no
            // service was resolved, the service's Headers otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null) {            
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
