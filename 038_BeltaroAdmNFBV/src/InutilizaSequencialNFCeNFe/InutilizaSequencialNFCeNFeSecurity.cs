using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe
{
    /// <summary>
    /// Define o escopo da entidade LnfInutilizacao no arquivo InutilizaSequencialNFCeNFe.Designer.cs  para a operação de 'Atualizar'
    /// </summary> 
    public class LnfInutilizacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service whose IsSecure and Headers drive the check.
        /// </summary>
        private InutilizaSequencialNFCeNFeDomainService _domainService = null;

        /// <summary>
        /// Gives one of three outcomes: allowed outright when the service is already secure, the result of the
        /// Update check for this resource key, or, with no domain service at all, the same check
        /// using the current request's HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InutilizaSequencialNFCeNFeDomainService)) as InutilizaSequencialNFCeNFeDomainService;

            // A service with IsSecure true has already passed a check, so it is allowed. With no
            // service, or one not yet secure, the check always runs.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource key is assembly#namespace#entity, joined by '#'. Headers come from the
            // domain service when present, otherwise from ServiceHelper.GetHttpHeaders for the
            // current request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the same Update check directly, outside attribute evaluation.
        /// </summary>
        public AuthorizationResult Authorize(InutilizaSequencialNFCeNFeDomainService domainService = null)
        {
            // The assignment must come before IsAuthorized, because that call passes a null
            // context and can only find a service through this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Define o escopo da entidade LnfInutilizacao no arquivo InutilizaSequencialNFCeNFe.Designer.cs  para a operação de 'Criar'
    /// </summary> 
    public class LnfInutilizacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private InutilizaSequencialNFCeNFeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InutilizaSequencialNFCeNFeDomainService)) as InutilizaSequencialNFCeNFeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks the Create right on the same LnfInutilizacao resource key used by every
            // attribute in this file.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(InutilizaSequencialNFCeNFeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Define o escopo da entidade LnfInutilizacao no arquivo InutilizaSequencialNFCeNFe.Designer.cs  para a operação de 'Excluir'
    /// </summary> 
    public class LnfInutilizacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private InutilizaSequencialNFCeNFeDomainService _domainService = null;

        /// <summary>
        /// Same flow as the Update attribute, applied to deletion.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InutilizaSequencialNFCeNFeDomainService)) as InutilizaSequencialNFCeNFeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks the Delete right on the LnfInutilizacao resource key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(InutilizaSequencialNFCeNFeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Define o escopo da entidade LnfInutilizacao no arquivo InutilizaSequencialNFCeNFe.Designer.cs  para a operação de 'Consultar'
    /// </summary> 
    public class LnfInutilizacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private InutilizaSequencialNFCeNFeDomainService _domainService = null;

        /// <summary>
        /// Same flow as the Update attribute, applied to queries. Only a service with IsSecure true
        /// returns its results with no further check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InutilizaSequencialNFCeNFeDomainService)) as InutilizaSequencialNFCeNFeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks the Query right on the LnfInutilizacao resource key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(InutilizaSequencialNFCeNFeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Define o escopo da entidade LnfInutilizacaoNf no arquivo InutilizaSequencialNFCeNFe.Designer.cs  para a operação de 'Atualizar'
    /// </summary> 
    public class LnfInutilizacaoNfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private InutilizaSequencialNFCeNFeDomainService _domainService = null;

        /// <summary>
        /// Same flow as the LnfInutilizacao attributes. Access to LnfInutilizacaoNf is checked
        /// against the same resource key shown below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InutilizaSequencialNFCeNFeDomainService)) as InutilizaSequencialNFCeNFeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The key passed here ends in .LnfInutilizacao, so the Update right for
            // LnfInutilizacao also grants it here.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(InutilizaSequencialNFCeNFeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Define o escopo da entidade LnfInutilizacaoNf no arquivo InutilizaSequencialNFCeNFe.Designer.cs  para a operação de 'Criar'
    /// </summary> 
    public class LnfInutilizacaoNfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private InutilizaSequencialNFCeNFeDomainService _domainService = null;

        /// <summary>
        /// Same flow as above, for creating LnfInutilizacaoNf.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InutilizaSequencialNFCeNFeDomainService)) as InutilizaSequencialNFCeNFeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks the Create right against the .LnfInutilizacao key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(InutilizaSequencialNFCeNFeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Define o escopo da entidade LnfInutilizacaoNf no arquivo InutilizaSequencialNFCeNFe.Designer.cs  para a operação de 'Excluir'
    /// </summary> 
    public class LnfInutilizacaoNfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private InutilizaSequencialNFCeNFeDomainService _domainService = null;

        /// <summary>
        /// Same flow as above, for deleting LnfInutilizacaoNf.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InutilizaSequencialNFCeNFeDomainService)) as InutilizaSequencialNFCeNFeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks the Delete right against the .LnfInutilizacao key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(InutilizaSequencialNFCeNFeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Define o escopo da entidade LnfInutilizacaoNf no arquivo InutilizaSequencialNFCeNFe.Designer.cs  para a operação de 'Consultar'
    /// </summary> 
    public class LnfInutilizacaoNfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private InutilizaSequencialNFCeNFeDomainService _domainService = null;

        /// <summary>
        /// Same flow as above, for querying LnfInutilizacaoNf.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InutilizaSequencialNFCeNFeDomainService)) as InutilizaSequencialNFCeNFeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks the Query right against the .LnfInutilizacao key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe#Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(InutilizaSequencialNFCeNFeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
