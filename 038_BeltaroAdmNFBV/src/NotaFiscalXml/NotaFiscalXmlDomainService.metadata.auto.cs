using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalXml
{
    #region Authorization

    #region LnfNotaFiscalItemUpdateCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Update on invoice items. IsAuthorized runs either from the framework with an
    /// authorization context, or through Authorize with an explicit service and no context.
    /// </summary>
    public class LnfNotaFiscalItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Update na entidade LnfNotaFiscalItemUpdateCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The 'as' cast gives null when the context returns nothing or an object of another
            // type, and a null context gives null as well; in those cases the check falls back to
            // the request headers. The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            // When the service reports IsSecure, Allowed is returned with no rights lookup, so
            // neither the operation type nor the headers are read on this path. A null service
            // never takes this path and always reaches the rights check below.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // The permission key names the invoice XML entity, not the item, so an Update on an
            // item needs the same Update right as an Update on the invoice itself. The key has
            // three parts joined by '#': the module namespace, the service namespace and the full
            // entity type name. Every attribute in this file passes this same string, so editing
            // it in one place changes the rule for only that one operation. Headers come from the
            // service when one was found, else from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            // With null, the lookup in IsAuthorized finds nothing because the context passed is
            // null, so the check uses the HTTP request headers.
            _domainService = domainService;
            // Both the principal and the context are null here. IsAuthorized never reads the
            // principal, so the user is identified only through the headers.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemUpdateCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemInsertCustomAuthorizationAutoAttribute

    /// <summary>
    /// Follows the same steps as the item Update attribute, and only the operation type differs:
    /// Insert. The key is still the invoice XML entity's.
    /// </summary>
    public class LnfNotaFiscalItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Insert na entidade LnfNotaFiscalItemInsertCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Checked as Insert against the invoice XML entity key, so inserting an item requires
            // the invoice Insert right.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemInsertCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemDeleteCustomAuthorizationAutoAttribute

    /// <summary>
    /// Follows the same steps as the item Update attribute, and only the operation type differs:
    /// Delete.
    /// </summary>
    public class LnfNotaFiscalItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Delete na entidade LnfNotaFiscalItemDeleteCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Checked as Delete against the invoice XML entity key, so removing an item requires
            // the invoice Delete right.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemDeleteCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute

    /// <summary>
    /// Follows the same steps as the item Update attribute, and only the operation type differs:
    /// Query.
    /// </summary>
    public class LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Query na entidade LnfNotaFiscalItemQueryCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Reading items is checked as Query against the invoice XML entity key, so the invoice
            // read right governs item reads.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemQueryCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemImpostoUpdateCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Update on item taxes with the same steps as the item attributes. Tax rights are not
    /// keyed separately.
    /// </summary>
    public class LnfNotaFiscalItemImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Update na entidade LnfNotaFiscalItemImpostoUpdateCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Tax updates are checked as Update against the invoice XML entity key, the same key
            // used for the items.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemImpostoUpdateCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemImpostoInsertCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Insert on item taxes. Only the operation type differs from the tax Update attribute.
    /// </summary>
    public class LnfNotaFiscalItemImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Insert na entidade LnfNotaFiscalItemImpostoInsertCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Checked as Insert against the invoice XML entity key, so adding a tax requires the
            // invoice Insert right.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemImpostoInsertCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemImpostoDeleteCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Delete on item taxes. Only the operation type differs from the tax Update attribute.
    /// </summary>
    public class LnfNotaFiscalItemImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Delete na entidade LnfNotaFiscalItemImpostoDeleteCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Checked as Delete against the invoice XML entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemImpostoDeleteCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemImpostoQueryCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Query on item taxes. Only the operation type differs from the tax Update attribute.
    /// </summary>
    public class LnfNotaFiscalItemImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Query na entidade LnfNotaFiscalItemImpostoQueryCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Reading taxes is checked as Query against the invoice XML entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemImpostoQueryCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemSkuUpdateCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Update on item SKUs with the same steps as the item attributes. SKU rights are not
    /// keyed separately.
    /// </summary>
    public class LnfNotaFiscalItemSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Update na entidade LnfNotaFiscalItemSkuUpdateCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // SKU updates are checked as Update against the invoice XML entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemSkuUpdateCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemSkuInsertCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Insert on item SKUs. Only the operation type differs from the SKU Update attribute.
    /// </summary>
    public class LnfNotaFiscalItemSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Insert na entidade LnfNotaFiscalItemSkuInsertCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Checked as Insert against the invoice XML entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemSkuInsertCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemSkuDeleteCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Delete on item SKUs. Only the operation type differs from the SKU Update attribute.
    /// </summary>
    public class LnfNotaFiscalItemSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Delete na entidade LnfNotaFiscalItemSkuDeleteCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Checked as Delete against the invoice XML entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemSkuDeleteCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalItemSkuQueryCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Query on item SKUs. Only the operation type differs from the SKU Update attribute.
    /// </summary>
    public class LnfNotaFiscalItemSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Query na entidade LnfNotaFiscalItemSkuQueryCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Reading SKUs is checked as Query against the invoice XML entity key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalItemSkuQueryCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalXmlUpdateCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Update on the invoice XML record itself. Here the key matches the entity being
    /// changed.
    /// </summary>
    public class LnfNotaFiscalXmlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Update na entidade LnfNotaFiscalXmlUpdateCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Because the item, tax and SKU attributes pass this same key, granting or revoking
            // the invoice Update right also changes what those Update operations allow.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalXmlUpdateCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalXmlInsertCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Insert on the invoice XML record. Only the operation type differs from the invoice
    /// Update attribute.
    /// </summary>
    public class LnfNotaFiscalXmlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Insert na entidade LnfNotaFiscalXmlInsertCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Because the item, tax and SKU attributes pass this same key, the invoice Insert
            // right also decides their Insert checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalXmlInsertCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalXmlDeleteCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Delete on the invoice XML record. Only the operation type differs from the invoice
    /// Update attribute.
    /// </summary>
    public class LnfNotaFiscalXmlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Delete na entidade LnfNotaFiscalXmlDeleteCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Because the item, tax and SKU attributes pass this same key, the invoice Delete
            // right also decides their Delete checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalXmlDeleteCustomAuthorizationAuto Attribute

    #region LnfNotaFiscalXmlQueryCustomAuthorizationAutoAttribute

    /// <summary>
    /// Guards Query on the invoice XML record. Only the operation type differs from the invoice
    /// Update attribute.
    /// </summary>
    public class LnfNotaFiscalXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário tem acesso válido para a operação Query na entidade LnfNotaFiscalXmlQueryCustomAuthorizationAuto
        /// </summary>
        /// <param name="principal">Representa a unidade de recurso de segurança</param>
        /// <param name="authorizationContext">Resgata a implementação do serviço por DI</param>
        protected override AuthorizationResult IsAuthorized(
            global::System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalXmlDomainService)) as NotaFiscalXmlDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Because the item, tax and SKU attributes pass this same key, the invoice Query right
            // also decides their Query checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalXml#Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que permite realizar uma authorização manual
        /// </summary>
        /// <param name="domainService">Representa a classe de serviço (Domain Service Context)</param>
        public AuthorizationResult Authorize(NotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalXmlDomainService _domainService = null;
    }

    #endregion //LnfNotaFiscalXmlQueryCustomAuthorizationAuto Attribute

    #endregion
}
