// Authorization attributes of LcfRtAliqUf that its service names but the first commit does not hold: the module's
// generated shape (as MotivoDesoneracao's), checked against Beltaro.Adm.Regra.Federado.BV#...CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf.
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Linq.Expressions;



namespace Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS
{
    /// <summary>
    /// Custom UpdateAuthorizationAuto Implementation for LcfRtAliqUf
    /// </summary>
    public class LcfRtAliqUfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service reference
        /// </summary>
        private CadastroReferenciaCruzadaUFxIBSCBSDomainService _domainService = null;

        /// <summary>
        /// Authorization validation 
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolve the domain service
            if (this._domainService == null)
            {
                // A null context, as when called through Authorize(null), leaves the field null so
                // the check below falls back to the HTTP request headers.
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUFxIBSCBSDomainService)) as CadastroReferenciaCruzadaUFxIBSCBSDomainService;
            }

            // Calls from a secure domain service are allowed
            if (this._domainService != null && this._domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Calls that are not from a secure service are checked as Update against the fully
            // qualified entity key, using the service's headers when a service is known.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS#Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS." + "LcfRtAliqUf", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Authorization validation 
        /// </summary>
        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUFxIBSCBSDomainService domainService = null)
        {
            // Set domain service
            this._domainService = domainService;
            // Passing null for both arguments makes IsAuthorized rely only on the domain service
            // set just above, or on the HTTP headers when none is given.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Custom InsertAuthorizationAuto Implementation for LcfRtAliqUf
    /// </summary>
    public class LcfRtAliqUfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service reference
        /// </summary>
        private CadastroReferenciaCruzadaUFxIBSCBSDomainService _domainService = null;

        /// <summary>
        /// Authorization validation 
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolve the domain service
            if (this._domainService == null)
            {
                // The field keeps a service set by Authorize, so the context is consulted only
                // when no service was supplied.
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUFxIBSCBSDomainService)) as CadastroReferenciaCruzadaUFxIBSCBSDomainService;
            }

            // Calls from a secure domain service are allowed
            if (this._domainService != null && this._domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same entity key as the other attributes; only the Insert authorization type differs.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS#Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS." + "LcfRtAliqUf", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Authorization validation 
        /// </summary>
        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUFxIBSCBSDomainService domainService = null)
        {
            // Set domain service
            this._domainService = domainService;
            // The supplied service replaces any one cached by an earlier call on this attribute
            // instance.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Custom DeleteAuthorizationAuto Implementation for LcfRtAliqUf
    /// </summary>
    public class LcfRtAliqUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service reference
        /// </summary>
        private CadastroReferenciaCruzadaUFxIBSCBSDomainService _domainService = null;

        /// <summary>
        /// Authorization validation 
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolve the domain service
            if (this._domainService == null)
            {
                // Resolution from the context happens once; later calls reuse the cached service.
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUFxIBSCBSDomainService)) as CadastroReferenciaCruzadaUFxIBSCBSDomainService;
            }

            // Calls from a secure domain service are allowed
            if (this._domainService != null && this._domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same entity key as the other attributes; only the Delete authorization type differs.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS#Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS." + "LcfRtAliqUf", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Authorization validation 
        /// </summary>
        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUFxIBSCBSDomainService domainService = null)
        {
            // Set domain service
            this._domainService = domainService;
            // With no argument, the field is reset to null, so a later framework call resolves the
            // service from its context again.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Custom QueryAuthorizationAuto Implementation for LcfRtAliqUf
    /// </summary>
    public class LcfRtAliqUfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service reference
        /// </summary>
        private CadastroReferenciaCruzadaUFxIBSCBSDomainService _domainService = null;

        /// <summary>
        /// Authorization validation 
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolve the domain service
            if (this._domainService == null)
            {
                // A context without this service type yields null through the as cast, and the
                // check falls back to the HTTP headers.
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUFxIBSCBSDomainService)) as CadastroReferenciaCruzadaUFxIBSCBSDomainService;
            }

            // Calls from a secure domain service are allowed
            if (this._domainService != null && this._domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same entity key as the other attributes; only the Query authorization type differs.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS#Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS." + "LcfRtAliqUf", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Authorization validation 
        /// </summary>
        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUFxIBSCBSDomainService domainService = null)
        {
            // Set domain service
            this._domainService = domainService;
            // The result depends only on the service's IsSecure flag and headers, never on a
            // principal.
            return this.IsAuthorized(null, null);
        }
    }
}
