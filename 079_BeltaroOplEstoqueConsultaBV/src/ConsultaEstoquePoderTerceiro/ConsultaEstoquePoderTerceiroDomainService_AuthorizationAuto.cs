using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro
{
    /// <summary>
    /// Guards delete of shipment-list items. The six attributes share one shape and differ only in
    /// the AuthorizationType passed to the central check.
    /// </summary>
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;
        
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The "as" cast also yields null when the context returns no service or one of
            // another type. The service comes from this check's own context; without a context
            // (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            
            // A secure domain service is allowed at once and the central authorization component
            // is never consulted. The principal argument plays no part in any branch.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            
            // Without a domain service, headers come from the current HTTP request through
            // ServiceHelper. With one, its own Headers are used. The resource key is
            // assembly#namespace#type and names StkRomaneio for every attribute in this file.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Este método tem a finalidade de ser utilizado pela camada de aplicação porém não pode ser usada no fluxo de entidades customizadas.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            // Passing null makes the check fall back to the HTTP request headers.
            _domainService = domainService;

            // Both arguments are null, so no context lookup happens and only the field set above
            // decides the path.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards querying of shipment-list items with AuthorizationType.Query.
    /// </summary>
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;
        
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            
            // The secure bypass applies to reads as well as writes.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            
            // Same resource key as the item delete check, so the query and delete decisions for
            // items differ only by operation type.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Este método tem a finalidade de ser utilizado pela camada de aplicação porém não pode ser usada no fluxo de entidades customizadas.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards update of referenced lists with AuthorizationType.Update.
    /// </summary>
    public class StkRomaneioReferenciadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;
        
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            
            // Referenced lists are checked against the same StkRomaneio key as items, so one grant
            // per operation type covers both.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Este método tem a finalidade de ser utilizado pela camada de aplicação porém não pode ser usada no fluxo de entidades customizadas.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards insert of referenced lists. The insert operation maps to AuthorizationType.Create.
    /// </summary>
    public class StkRomaneioReferenciadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;
        
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            
            // Create is the operation type sent for inserts. The resource key matches the other
            // attributes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Este método tem a finalidade de ser utilizado pela camada de aplicação porém não pode ser usada no fluxo de entidades customizadas.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards delete of referenced lists with AuthorizationType.Delete, the same type and key as
    /// the item delete attribute.
    /// </summary>
    public class StkRomaneioReferenciadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;
        
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Este método tem a finalidade de ser utilizado pela camada de aplicação porém não pode ser usada no fluxo de entidades customizadas.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Guards querying of referenced lists with AuthorizationType.Query, the same type and key as
    /// the item query attribute.
    /// </summary>
    public class StkRomaneioReferenciadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;
        
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Este método tem a finalidade de ser utilizado pela camada de aplicação porém não pode ser usada no fluxo de entidades customizadas.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
