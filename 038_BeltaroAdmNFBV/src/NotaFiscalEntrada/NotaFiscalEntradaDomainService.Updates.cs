/*
 * Sixteen authorization attributes gate the update, insert, delete and query operations for four
 * entity kinds served by NotaFiscalEntradaDomainService. Each one finds the domain service, either
 * from the framework's AuthorizationContext or from the field its own Authorize method set. It
 * returns Allowed outright when that service exists and its IsSecure is true. Otherwise it calls
 * BeltaroAutorization.ValidateAuthorization with an AuthorizationType chosen per operation
 * (Alterar for update, Incluir for insert, Excluir for delete, Consultar for query), one resource
 * key shared by every class here, and request headers taken from the service or, with no service,
 * from ServiceHelper. Authorize stores the service before it calls IsAuthorized with a null
 * context, so the field is always set before that read.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Composition;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Financeiro.BM.Contracts;
    using Beltaro.Adm.Proxy.Entidades;

    using Beltaro.Administrativo.Proxy;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.Linq.Expressions;
    using System.Security.Principal;
    using Beltaro.Framework.BV;
    using Newtonsoft.Json;


    /// <summary>
    /// Guards updates of LnfNotaFiscalCupomReferenciado records with Alterar. The IPrincipal handed
    /// in by the framework is never read, so who is asking is known only through the headers passed
    /// to ValidateAuthorization.
    /// </summary>
    public class LnfNotaFiscalCupomReferenciadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;

        /// <summary>
        /// Worked cases: a context holding a service whose IsSecure is true gives Allowed with no
        /// permission call. The same service with IsSecure false sends its own Headers to
        /// ValidateAuthorization. A context that yields no service of this type sends
        /// ServiceHelper.GetHttpHeaders() instead.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // The negated test reads as domainService != null && domainService.IsSecure. Only that
            // case skips ValidateAuthorization, and whatever ValidateAuthorization returns is
            // passed back unchanged.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Public entry for running this update check outside the attribute pipeline. The parameter
        /// defaults to null, and the value it gets stays in the field after the call returns.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            // A null argument makes IsAuthorized try the context lookup, which finds nothing with
            // a null context. The permission check then runs on the headers from ServiceHelper.
            this._domainService = domainService;
            // With a null context, IsAuthorized reads _domainService rather than calling
            // GetService. Overwriting the field first ties this result to the caller's service,
            // not to one kept from an earlier call.
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards inserts of LnfNotaFiscalCupomReferenciado records. It differs from the update
    /// attribute above only in passing Incluir.
    /// </summary>
    public class LnfNotaFiscalCupomReferenciadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize below and null until then, which sends a context-free check to
        /// ServiceHelper's headers.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;

        /// <summary>
        /// The principal argument plays no part: a null principal with a context gives the same
        /// answer as a real one.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A non-null authorizationContext means the framework's service lookup is used, and
            // the field is ignored even if Authorize set it earlier.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Example: Authorize() with no argument arrives here with domainService null, so the
            // result is ValidateAuthorization(Incluir, key, ServiceHelper.GetHttpHeaders()).
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Incluir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Called with a service whose IsSecure is true, this returns Allowed at once without
        /// consulting ValidateAuthorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            // The field keeps this value until the next Authorize call on the same attribute
            // instance.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards deletion of LnfNotaFiscalCupomReferenciado records by passing Excluir. Otherwise it
    /// follows the same service lookup and IsSecure shortcut as its siblings.
    /// </summary>
    public class LnfNotaFiscalCupomReferenciadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the most recent Authorize call on this instance; the framework's
        /// own checks never read it.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The "as" cast turns any object GetService returns that is not a
            // NotaFiscalEntradaDomainService into null, which leads to the ServiceHelper header
            // branch.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // With domainService non-null but IsSecure false, the headers come from
            // domainService.Headers, not from ServiceHelper. Whatever that service holds in
            // Headers is what ValidateAuthorization sees.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns whatever IsAuthorized decides for the Excluir permission, using the service
        /// given here or none.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards queries of LnfNotaFiscalCupomReferenciado records with Consultar. The four
    /// CupomReferenciado classes differ only in that AuthorizationType value.
    /// </summary>
    public class LnfNotaFiscalCupomReferenciadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A framework call always takes the context branch, so this attribute's field affects
            // only calls that come through Authorize.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Header choice and the IsSecure test both depend on the same resolved domainService.
            // A null service both forces the permission call and switches the header source.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consultar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets callers evaluate query permission on demand. Omitting the argument forces a
        /// permission call against ServiceHelper.GetHttpHeaders().
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards updates to LnfNotaFiscalEntrada with Alterar. This entity's name is the final segment
    /// of the resource key that all sixteen classes pass.
    /// </summary>
    public class LnfNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize, read only on the null-context path of IsAuthorized.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Context wins over the field: passing a real context after Authorize stored a service
            // still consults the context.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Worked case: a context whose service has IsSecure false yields
            // ValidateAuthorization(Alterar, key, service.Headers), and its result becomes this
            // attribute's answer.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Replaces any earlier stored service before checking, so two calls with different
        /// services give independent answers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards inserts of LnfNotaFiscalEntrada records by passing Incluir; the lookup and the
    /// shortcut match the update attribute.
    /// </summary>
    public class LnfNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Allowed comes back without a permission call only when a non-null service reports
            // IsSecure. Every other path defers to ValidateAuthorization.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Incluir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// A null argument clears any previously stored service, so the check then runs on
        /// ServiceHelper's headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards deletion of LnfNotaFiscalEntrada records with Excluir.
    /// </summary>
    public class LnfNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // The same key as the insert, update and query checks for this entity. Only the
            // Excluir value separates this check from them in what ValidateAuthorization receives.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, then evaluates Excluir permission through IsAuthorized with
        /// null principal and context.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards queries of LnfNotaFiscalEntrada records with Consultar.
    /// </summary>
    public class LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Example: a context resolving a service with IsSecure true gives Allowed; if the
            // context has no such service, the Consultar check runs on
            // ServiceHelper.GetHttpHeaders().
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consultar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards updates of LnfNotaFiscalEntradaParcela records with Alterar. It passes the same
    /// resource key as the LnfNotaFiscalEntrada attributes, so the arguments sent match those of
    /// the LnfNotaFiscalEntrada update check.
    /// </summary>
    public class LnfNotaFiscalEntradaParcelaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Apart from the AuthorizationType, this line is identical in every class, so a change
            // to the lookup or the shortcut must be repeated in all sixteen to keep them
            // consistent.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards inserts of LnfNotaFiscalEntradaParcela records with Incluir.
    /// </summary>
    public class LnfNotaFiscalEntradaParcelaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // A service present but not secure sends its Headers, and a missing service sends
            // ServiceHelper's. The Incluir value and the key stay fixed either way.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Incluir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards deletion of LnfNotaFiscalEntradaParcela records with Excluir.
    /// </summary>
    public class LnfNotaFiscalEntradaParcelaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same pattern as the other Authorize methods: store, then check with a null context so
        /// the stored service is the one used.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards queries of LnfNotaFiscalEntradaParcela records with Consultar.
    /// </summary>
    public class LnfNotaFiscalEntradaParcelaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // For the same service and headers, this gives the same result as the
            // LnfNotaFiscalEntrada query check, since every argument sent to ValidateAuthorization
            // matches.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consultar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards updates of LnfNotaFiscalItemEntrada records with Alterar, checked against the shared
    /// LnfNotaFiscalEntrada key.
    /// </summary>
    public class LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Headers are read at check time from the resolved service or from ServiceHelper, not
            // cached in the attribute.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards inserts of LnfNotaFiscalItemEntrada records with Incluir.
    /// </summary>
    public class LnfNotaFiscalItemEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Incluir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The stored service outlives this call, but only a later null-context IsAuthorized call
        /// would read it, and here that comes only through Authorize, which overwrites it first.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Guards deletion of LnfNotaFiscalItemEntrada records with Excluir.
    /// </summary>
    public class LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // A service with IsSecure true bypasses the Excluir check entirely. Any other outcome
            // is decided by ValidateAuthorization.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards queries of LnfNotaFiscalItemEntrada records with Consultar, the last of the four
    /// per-entity sets.
    /// </summary>
    public class LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // When no service is found, the headers come from ServiceHelper.GetHttpHeaders(), so
            // the result then depends on whatever headers that helper returns rather than on any
            // service state.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consultar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the item query check on demand for the given service, or for none when the argument
        /// is omitted.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService=null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


}
