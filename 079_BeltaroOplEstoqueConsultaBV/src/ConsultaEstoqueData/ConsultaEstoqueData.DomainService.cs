namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Business.Common;
    using Beltaro.Data;

    
    /// <summary>
    /// This custom <see cref="AuthorizationAttribute"/> verifies that the current authenticated user
    /// has permission to call the UPDATE operation for the EstoqueNaData domain object.
    /// </summary>
    public class EstoqueNaDataUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// The decision has two paths. A domain service flagged IsSecure allows the call outright.
        /// Otherwise the request headers are checked against the Edit permission on EstoqueNaData.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoqueDataDomainService)) as ConsultaEstoqueDataDomainService; 

            // IsSecure skips the header check entirely, whatever the headers hold.
            if (domainService != null &&
                domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // The permission key joins assembly, namespace and full type name with '#'. All four
            // attributes use this same key and differ only in AuthorizationType. With no service,
            // the headers come from the current HTTP request through ServiceHelper.
            var validateAuthorization = BeltaroAutorization.ValidateAuthorization(AuthorizationType.Edit, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return validateAuthorization;

        }

        /// <summary>
        /// Entry point for callers outside the RIA pipeline. Passing null clears any stored
        /// service, so the check falls back to the current request's headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaEstoqueDataDomainService domainService = null)
        {
            _domainService = domainService;
            // A null context keeps the lookup above from running, so the stored or cleared field
            // alone decides.
            return IsAuthorized(null, null);
        }

        // Set by Authorize; read only when the check runs without an authorization context.
        private ConsultaEstoqueDataDomainService _domainService = null;
    }

    /// <summary>
    /// This custom <see cref="AuthorizationAttribute"/> verifies that the current authenticated user
    /// has permission to call the INSERT operation for the EstoqueNaData domain object.
    /// </summary>
    public class EstoqueNaDataInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Same flow as the update check, but validated against AuthorizationType.Create.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoqueDataDomainService)) as ConsultaEstoqueDataDomainService; 

            if (domainService != null &&
                domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            var validateAuthorization = BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return validateAuthorization;

        }

        /// <summary>
        /// Passing null clears the stored service, and the check then reads the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaEstoqueDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        // Set by Authorize; read only when the check runs without an authorization context.
        private ConsultaEstoqueDataDomainService _domainService = null;
    }

    /// <summary>
    /// This custom <see cref="AuthorizationAttribute"/> verifies that the current authenticated user
    /// has permission to call the DELETE operation for the EstoqueNaData domain object.
    /// </summary>
    public class EstoqueNaDataDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Same flow as the update check, but validated against AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoqueDataDomainService)) as ConsultaEstoqueDataDomainService; 

            if (domainService != null &&
                domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            var validateAuthorization = BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return validateAuthorization;

        }

        /// <summary>
        /// Passing null clears the stored service, and the check then reads the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaEstoqueDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        // Set by Authorize; read only when the check runs without an authorization context.
        private ConsultaEstoqueDataDomainService _domainService = null;
    }

    /// <summary>
    /// This custom <see cref="AuthorizationAttribute"/> verifies that the current authenticated user
    /// has permission to call the QUERY operation for the EstoqueNaData domain object.
    /// </summary>
    public class EstoqueNaDataQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Same flow as the update check, but validated against AuthorizationType.List.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoqueDataDomainService)) as ConsultaEstoqueDataDomainService; 

            if (domainService != null &&
                domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            var validateAuthorization = BeltaroAutorization.ValidateAuthorization(AuthorizationType.List, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return validateAuthorization;

        }

        /// <summary>
        /// Passing null clears the stored service, and the check then reads the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaEstoqueDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        // Set by Authorize; read only when the check runs without an authorization context.
        private ConsultaEstoqueDataDomainService _domainService = null;
    }
}
