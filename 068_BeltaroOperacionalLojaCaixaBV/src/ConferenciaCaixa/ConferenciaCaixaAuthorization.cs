/*
 * Declares authorization attributes for domain-service operations, each of which grants or refers
 * the decision for one operation type (Update, Insert, Delete or Query) on one group of conference
 * records. Every class follows one pattern: IsAuthorized resolves a ConferenciaCaixaDomainService,
 * taking it from the authorization context supplied by the WCF RIA Services pipeline or, when the
 * context is null, from a private field. A resolved service whose IsSecure is true is allowed
 * outright; otherwise BeltaroAutorization.ValidateAuthorization decides, given the operation type,
 * one shared '#'-separated key and a set of headers. Authorize lets code run the check directly:
 * it stores the service in the field, then calls IsAuthorized with no context so that the field is
 * read.
 */
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;

//Autorização customizada  - Update.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>
    /// Update check for the lancamento records. Applied as an attribute, it is run by the pipeline
    /// with a context. Called through Authorize, it runs with the service passed there.
    /// </summary>
    public class ConferenciaCaixaLancamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is never read. The outcome depends only on the resolved service's
        /// IsSecure flag and on what ValidateAuthorization returns.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // The && short-circuits, so IsSecure is read only on a non-null service. Headers come
            // from the service when one was resolved, and from ServiceHelper.GetHttpHeaders()
            // otherwise. Example: Authorize() with no argument leaves the field null, so the
            // result is ValidateAuthorization(Update, key, ServiceHelper.GetHttpHeaders()).
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Entry point for running the check from code rather than through the attribute pipeline.
        /// The parameter defaults to null, and in that case the secure shortcut cannot apply and
        /// ValidateAuthorization always decides.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            // This must come before the IsAuthorized call, because that call reads the field. The
            // value stays in the field after the method returns, so a later context-less check on
            // the same instance sees it as well.
            this._domainService = domainService;
			// A null context selects the stored-field branch. The null principal does no harm
			// because IsAuthorized ignores it.
			return IsAuthorized(null, null);}
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }
}

//Autorização customizada  - Insert.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>
    /// Insert counterpart of the lancamento Update check. Resolution and the secure shortcut are
    /// the same; only AuthorizationType.Insert differs.
    /// </summary>
    public class ConferenciaCaixaLancamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// When a context is present, the 'as' cast yields null if GetService returns nothing
			// or an object of another type. The check then goes to ValidateAuthorization with the
			// ServiceHelper headers.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // The key string is identical in every class of this file. Insert permission here is
            // therefore judged by the same key as Insert on the other record groups; only the
            // AuthorizationType varies.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Same contract as the Update class's Authorize: store the service first, then check
        /// without a context.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        /// <summary>
        /// Holds the service given to Authorize. It is null until then and is read only when
        /// IsAuthorized receives a null context.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }
}

//Autorização customizada  - Delete.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>
    /// Delete check for the lancamento records, built like the Update and Insert classes above.
    /// </summary>
    public class ConferenciaCaixaLancamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The context branch ignores the stored field entirely, so a service left here by an
			// earlier Authorize call has no effect on pipeline checks.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // A resolved service with IsSecure true skips ValidateAuthorization, so deletions
            // through such a service are allowed whatever the headers hold.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            // Passing null here resets any service stored by an earlier call, so the next check
            // falls back to the ServiceHelper headers.
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }
}

//Autorização customizada  - Query.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>
    /// Query check for the lancamento records. It is the read counterpart of the three write checks
    /// above and uses the same key.
    /// </summary>
    public class ConferenciaCaixaLancamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // AuthorizationType.Query is the only argument that differs from the Delete class.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            // Store first; IsAuthorized on the next line depends on it.
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }
}

//Regras de autorização - ConferenciaCaixas
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>
    /// Update check for the ConferenciaCaixas group. Because key and type match the lancamento
    /// Update class, both reach the same decision for the same service and headers.
    /// </summary>
    public class ConferenciaCaixasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // Same decision path as the other checks: a secure service is allowed, otherwise
            // ValidateAuthorization is called with Update.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            // The field set here is used only by the context-less call that follows, or by a later
            // one on the same instance.
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the ConferenciaCaixas group.
    /// </summary>
    public class ConferenciaCaixasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // Headers follow the resolved service: domainService.Headers when one exists,
            // otherwise ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            // The stored service decides both the secure shortcut and the header source for the
            // call below.
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the ConferenciaCaixas group.
    /// </summary>
    public class ConferenciaCaixasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // Given the same service and headers, this returns the same result as the lancamento
            // Delete check, since key and type are identical.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			// A null context makes IsAuthorized read the field assigned just above.
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the ConferenciaCaixas group.
    /// </summary>
    public class ConferenciaCaixasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Reached from both paths. From the attribute pipeline the context supplies the
			// service. The service comes from this check's own context; without a context
			// (as from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // The result is Allowed only through the IsSecure shortcut or through
            // ValidateAuthorization; no other path returns here.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            // With the default null argument, no shortcut is possible and the check runs on the
            // ServiceHelper headers.
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }


}

//Regras de autorização - ConferenciaFiliais
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{

    /// <summary>
    /// Update check for the ConferenciaFiliais group, built on the same pattern and key.
    /// </summary>
    public class ConferenciaFiliaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // When the context lacks a domain service, the check uses the ServiceHelper headers,
            // as it does for a context-less call without a stored service.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            // Store before checking; the order matters because the check reads this field.
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the ConferenciaFiliais group.
    /// </summary>
    public class ConferenciaFiliaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // Only AuthorizationType.Insert separates this from the Update class above.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        /// <summary>
        /// Holds the last service passed to Authorize on this instance.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the ConferenciaFiliais group.
    /// </summary>
    public class ConferenciaFiliaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // A secure service bypasses the Delete permission lookup entirely.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the ConferenciaFiliais group.
    /// </summary>
    public class ConferenciaFiliaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // The IsSecure shortcut applies to reads just as it does to writes.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			// The null context routes the check through the stored field.
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }


}

//Regras de autorização - ConferenciaFiliaisAtendimento
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{

    /// <summary>
    /// Update check for the ConferenciaFiliaisAtendimento group, with the same key as the other
    /// groups.
    /// </summary>
    public class ConferenciaFiliaisAtendimentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // The resolved service decides both whether the shortcut applies and where the headers
            // come from.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        /// <summary>
        /// Read only when there is no authorization context; the pipeline path never looks at it.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the ConferenciaFiliaisAtendimento group.
    /// </summary>
    public class ConferenciaFiliaisAtendimentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // Without a secure service, ValidateAuthorization decides using Insert and the shared
            // key.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the ConferenciaFiliaisAtendimento group.
    /// </summary>
    public class ConferenciaFiliaisAtendimentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // Null service example: the pipeline context yields nothing, so
            // ValidateAuthorization(Delete, key, ServiceHelper.GetHttpHeaders()) gives the result.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the ConferenciaFiliaisAtendimento group.
    /// </summary>
    public class ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // The IsSecure shortcut is checked first; the permission lookup runs only when it does
            // not apply.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        /// <summary>
        /// Set by Authorize and kept until the next Authorize call on this instance.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }


}

//Regras de autorização - ConferenciaValores
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{

    /// <summary>
    /// Update check for the ConferenciaValores group.
    /// </summary>
    public class ConferenciaValoresUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // The same key and Update type as every other Update class here, so the decision does
            // not depend on the record group.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        /// <summary>
        /// Null until Authorize runs; a context-less check before that uses the ServiceHelper
        /// headers.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the ConferenciaValores group.
    /// </summary>
    public class ConferenciaValoresInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // Insert permission is looked up under the shared key unless the resolved service is
            // secure.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			return IsAuthorized(null, null);}
        /// <summary>
        /// Consulted only by context-less checks, such as the one that Authorize starts.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the ConferenciaValores group, the last class in this file.
    /// </summary>
    public class ConferenciaValoresDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // As in the other Delete classes, a secure service is allowed, and otherwise
            // ValidateAuthorization decides with the chosen headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
			// Passing null as the context forces the stored-field branch, so the service assigned
			// above is the one checked.
			return IsAuthorized(null, null);}
        private ConferenciaCaixaDomainService _domainService = null;
    }


}
