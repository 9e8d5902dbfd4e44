using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI
{
    #region - Authorizations -

    /// <summary>
    /// Authorizes updates of LcfEnquadramentoLegal records.
    /// </summary>
    public class LcfEnquadramentoLegalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private EnquadramentoLegalIPIDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EnquadramentoLegalIPIDomainService)) as EnquadramentoLegalIPIDomainService;

            // A domain service flagged IsSecure skips the permission check entirely. Otherwise the
            // check goes to BeltaroAutorization, using the service's headers when a service is
            // known and the current HTTP headers when not.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the same check.
        /// </summary>
        public AuthorizationResult Authorize(EnquadramentoLegalIPIDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, for inserts of LcfEnquadramentoLegal.
    /// </summary>
    public class LcfEnquadramentoLegalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private EnquadramentoLegalIPIDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EnquadramentoLegalIPIDomainService)) as EnquadramentoLegalIPIDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(EnquadramentoLegalIPIDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, for deletes of LcfEnquadramentoLegal.
    /// </summary>
    public class LcfEnquadramentoLegalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private EnquadramentoLegalIPIDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EnquadramentoLegalIPIDomainService)) as EnquadramentoLegalIPIDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(EnquadramentoLegalIPIDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, for queries of LcfEnquadramentoLegal.
    /// </summary>
    public class LcfEnquadramentoLegalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private EnquadramentoLegalIPIDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(EnquadramentoLegalIPIDomainService)) as EnquadramentoLegalIPIDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI#Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(EnquadramentoLegalIPIDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
}
