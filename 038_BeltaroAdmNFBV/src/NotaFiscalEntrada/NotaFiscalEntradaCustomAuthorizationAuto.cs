/*
 * Eight authorization attributes, one for each create, update, delete and query operation on two
 * entities, CodigoFiscalOperacao and CondicaoPgto, each built the same way and differing only in
 * the AuthorizationType and resource key they pass on. The framework reaches a check through
 * IsAuthorized with an AuthorizationContext, from which a NotaFiscalEntradaDomainService is
 * fetched. Code can also call Authorize directly, which stores a service in the instance field and
 * then runs IsAuthorized with no context, so that stored service is used instead. A service whose
 * IsSecure is true ends the check as Allowed. Otherwise BeltaroAutorization.ValidateAuthorization
 * decides, given that service's Headers or, if there is no service, the current HTTP headers.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    #pragma warning disable
    /// <summary> Custom Attribute for validate the permission of the domain service method CodigoFiscalOperacao_Update. </summary>
    public class CodigoFiscalOperacaoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// This holds the domain service used for IsSecure and Headers.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;
        /// <summary>
        /// Runs the Update check for CodigoFiscalOperacao. Example: after Authorize(null) no
        /// service is found, so the result is ValidateAuthorization(Update, key, GetHttpHeaders());
        /// with a service whose IsSecure is true the result is Allowed and ValidateAuthorization is
        /// never called.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // The null test comes first so IsSecure is never read on a missing service. A service
            // is missing when GetService finds nothing or returns another type, since the as cast
            // then yields null; that case goes to the full check.
            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Entry point for callers that have no AuthorizationContext. The argument stays in
        /// _domainService after the call returns, so a later Authorize call overwrites it, while a
        /// later framework call that brings a context does not read it.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
            // The check then falls back to the current HTTP request headers.
            _domainService = domainService;
            // Both arguments are null so IsAuthorized takes its context-free branch and reads the
            // service just stored rather than asking a context for one.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> Custom Attribute for validate the permission of the domain service method CodigoFiscalOperacao_Insert. </summary>
    public class CodigoFiscalOperacaoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// This holds the domain service for the CodigoFiscalOperacao Create check.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;
        /// <summary>
        /// Create check for CodigoFiscalOperacao; the Insert operation is validated as
        /// AuthorizationType.Create.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // When a context is present, _domainService is ignored even if an earlier Authorize
            // call set it.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // A secure service skips the permission lookup entirely; only a missing or non-secure
            // service leads to the Create permission being tested against the CodigoFiscalOperacao
            // key.
            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the service and reruns the Create check without a context, following the same
        /// rules as the Update variant above.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> Custom Attribute for validate the permission of the domain service method CodigoFiscalOperacao_Delete. </summary>
    public class CodigoFiscalOperacaoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// This holds the domain service for the CodigoFiscalOperacao Delete check.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;
        /// <summary>
        /// Delete check for CodigoFiscalOperacao; the flow is the same as the others, with
        /// AuthorizationType.Delete.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // When a service is found but is not secure, its own Headers are still passed on, so
            // the Delete decision is based on the service's header set and not on the live
            // request.
            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Returns the IsAuthorized result unchanged; the stored service is the only thing kept
        /// between calls.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> Custom Attribute for validate the permission of the domain service method CodigoFiscalOperacao_Query. </summary>
    public class CodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// This holds the domain service for the CodigoFiscalOperacao Query check.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;
        /// <summary>
        /// Query check for CodigoFiscalOperacao. All four CodigoFiscalOperacao checks share one
        /// resource key and differ only in AuthorizationType, so a grant for one operation does not
        /// cover another.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Overwrites whatever service an earlier Authorize call on this instance left behind,
        /// including replacing it with null.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> Custom Attribute for validate the permission of the domain service method CondicaoPgto_Update. </summary>
    public class CondicaoPgtoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// This holds the domain service for the CondicaoPgto Update check.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;
        /// <summary>
        /// First of the four CondicaoPgto checks. The flow matches the CodigoFiscalOperacao ones,
        /// but the key ends in the CondicaoPgto type name, so permissions are kept separately for
        /// each entity.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Update is tested against the CondicaoPgto key only when the service is absent or its
            // IsSecure is false.
            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Same contract as every other Authorize here: store the argument, then check without a
        /// context.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> Custom Attribute for validate the permission of the domain service method CondicaoPgto_Insert. </summary>
    public class CondicaoPgtoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Service set by Authorize and read by IsAuthorized only when no AuthorizationContext is
        /// passed; it starts as null.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;
        /// <summary>
        /// Create check for CondicaoPgto, reached under the Insert operation name but validated as
        /// AuthorizationType.Create.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // A secure service allows the call outright; otherwise Create is checked against the
            // CondicaoPgto key with the service's headers or the request's headers.
            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> Custom Attribute for validate the permission of the domain service method CondicaoPgto_Delete. </summary>
    public class CondicaoPgtoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same role as the other fields: null until Authorize passes a service, and set back to
        /// null by a call to Authorize with no argument.
        /// </summary>
        private NotaFiscalEntradaDomainService _domainService = null;
        /// <summary>
        /// Delete check for CondicaoPgto with AuthorizationType.Delete; the rest of the flow is
        /// unchanged.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If the context cannot supply a NotaFiscalEntradaDomainService, the result is null
            // and the request headers are used below.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Example: Authorize(svc) with svc.IsSecure false returns ValidateAuthorization(Delete,
        /// CondicaoPgto key, svc.Headers).
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> Custom Attribute for validate the permission of the domain service method CondicaoPgto_Query. </summary>
    public class CondicaoPgtoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private NotaFiscalEntradaDomainService _domainService = null;
        /// <summary>
        /// Query check for CondicaoPgto. Example: a framework call whose context yields a service
        /// with IsSecure false gives ValidateAuthorization(Query, CondicaoPgto key, that service's
        /// Headers).
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaDomainService)) as NotaFiscalEntradaDomainService;
            // Only a missing or non-secure service leads to the Query permission being checked
            // against the CondicaoPgto key.
            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the service, even null, before checking, so the result depends on this argument
        /// and not on any service passed earlier.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            // Context and principal are both null here, matching every other Authorize in this
            // namespace, so the stored service drives the result.
            return this.IsAuthorized(null, null);
        }
    }
    #pragma warning restore
}
