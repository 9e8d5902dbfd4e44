/*
 * Gates create, read, update and delete operations on the import-declaration entities through
 * nineteen authorization attributes that share one body and differ only in the AuthorizationType
 * they pass. Each attribute resolves a DeclaracaoImportacaoDomainService in one of two ways: from
 * the AuthorizationContext given to IsAuthorized, or from its own field, which Authorize sets just
 * before calling IsAuthorized with a null context. If the resolved service has IsSecure set to
 * true, the attribute allows the call outright. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, using the operation type, one fixed resource
 * string, and headers taken from the service or, when there is no service, from
 * ServiceHelper.GetHttpHeaders.
 */
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    /// <summary>
    /// Guards updates of the addition entity. The Insert, Delete and Query classes that follow
    /// repeat this body with a different operation type, so changing the logic here leaves them
    /// unchanged unless each one is edited too.
    /// </summary>
    public class LnfDiAdicaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize replaces or clears it.
        /// </summary>
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            // The null test comes first in the && so a missing service skips IsSecure instead of
            // throwing. For example, Authorize(svc) with svc.IsSecure true returns Allowed without
            // reading headers or calling ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // This check passes AuthorizationType.Update. Headers come from the service when one
            // was resolved; otherwise ServiceHelper.GetHttpHeaders() supplies them. For example,
            // Authorize() with no argument stores null, so the Update check runs against the
            // ambient request headers. The resource string is passed whole.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the RIA pipeline run the same check.
        /// </summary>
        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            // The assignment must come before the call, because IsAuthorized reads the field only
            // when its context is null, and the call below forces that branch.
            _domainService = domainService;
            // The result of IsAuthorized is returned as is, so callers get Allowed or whatever
            // ValidateAuthorization produced.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for additions. It follows the same flow as the update check, but what is sent
    /// for a non-secure or missing service is AuthorizationType.Create, not a type named Insert.
    /// </summary>
    public class LnfDiAdicaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The field belongs to this instance, so a service stored here by Authorize has no effect
        /// on any other attribute class in this file.
        /// </summary>
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // For example, Authorize(null) leaves no service, so IsSecure is never consulted and
            // the Create check runs with ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for additions. Only the AuthorizationType.Delete argument separates its outcome
    /// from the other addition checks.
    /// </summary>
    public class LnfDiAdicaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When the framework supplies a context, the stored field is bypassed even if an
            // earlier Authorize call set it.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // A secure service would already have returned Allowed, so this line runs only for a
            // null or non-secure service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Read check for additions. Queries are judged against the same resource string as the writes,
    /// with AuthorizationType.Query as the only difference.
    /// </summary>
    public class LnfDiAdicaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Authorize(svc) with a non-secure svc reaches this line carrying svc.Headers, not the
            // headers of the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            // Calling Authorize again with a different service replaces the stored one, so the
            // last call decides which service a context-less check uses.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for the addition tax entity. Apart from its class name, it is identical to the
    /// addition update check and sends AuthorizationType.Update.
    /// </summary>
    public class LnfDiAdicaoImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolution order: a non-null context always wins, then the stored field; a context
            // whose GetService returns another type counts as no service.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            // Passing nothing clears the field, which sends the check down the header path of
            // ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the addition tax entity, mapped to AuthorizationType.Create when the
    /// service is missing or not secure.
    /// </summary>
    public class LnfDiAdicaoImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The resource string matches the one used by every other attribute here, so all tax
            // insertions are checked under that same name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the addition tax entity, sending AuthorizationType.Delete to
    /// ValidateAuthorization.
    /// </summary>
    public class LnfDiAdicaoImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            // With IsSecure true, Allowed is returned whatever the operation, so even deletions
            // skip ValidateAuthorization for a secure service.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the addition tax entity, with AuthorizationType.Query and the shared
    /// resource string.
    /// </summary>
    public class LnfDiAdicaoImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            // The stored service persists after this call returns, until Authorize is called again
            // on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for the addition item entity; its only variable argument is
    /// AuthorizationType.Update.
    /// </summary>
    public class LnfDiAdicaoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // When a service is resolved, its Headers property is used even if it returns null;
            // the ServiceHelper fallback applies only when the service itself is null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the addition item entity. Like the other Insert classes, it asks
    /// ValidateAuthorization for AuthorizationType.Create.
    /// </summary>
    public class LnfDiAdicaoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            // Storing first and then calling IsAuthorized(null, null) is what lets code outside
            // the framework reuse the same decision path.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the addition item entity, sending AuthorizationType.Delete.
    /// </summary>
    public class LnfDiAdicaoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // For example, a context providing a service with IsSecure false reaches here with
            // that service's headers and AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the addition item entity, sending AuthorizationType.Query.
    /// </summary>
    public class LnfDiAdicaoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for the import-declaration entity itself, sending AuthorizationType.Update
    /// under the same resource string the other entities use.
    /// </summary>
    public class LnfDiDeclaracaoImportacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Headers are chosen by the same ternary as elsewhere: service headers if a service is
            // present, otherwise the current HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the import-declaration entity, mapped to AuthorizationType.Create.
    /// </summary>
    public class LnfDiDeclaracaoImportacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            // Assigning here overwrites any service stored by an earlier call on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the import-declaration entity, sending AuthorizationType.Delete.
    /// </summary>
    public class LnfDiDeclaracaoImportacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the import-declaration entity, sending AuthorizationType.Query.
    /// </summary>
    public class LnfDiDeclaracaoImportacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // A missing context together with an empty field gives a null service, so this call
            // uses ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for the link between an incoming invoice item and an addition item. It uses the
    /// same domain service type and resource string as the import-declaration checks.
    /// </summary>
    public class LnfNotaFiscalItemEntradaAdicaoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The secure shortcut applies here too: only a null or non-secure service reaches this
            // Update validation.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the invoice-item-to-addition-item link, sending AuthorizationType.Create.
    /// </summary>
    public class LnfNotaFiscalItemEntradaAdicaoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Authorize(svc) with svc.IsSecure false sends Create with svc.Headers; Authorize()
            // sends it with the HTTP headers instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the invoice-item-to-addition-item link. Unlike the other entity groups,
    /// this one has no Query attribute in this file, only Update, Insert and Delete.
    /// </summary>
    public class LnfNotaFiscalItemEntradaAdicaoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // This check sends AuthorizationType.Delete and the shared resource string, with
            // headers chosen as in every other attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            // As in the other classes, the stored service is read only through the null-context
            // branch of IsAuthorized that the next call triggers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
