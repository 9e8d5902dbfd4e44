using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    /// <summary>
    /// Authorization for querying WLjvMetaComparaLoja (Query): allowed at once when the domain service is already secure, otherwise decided
    /// by BeltaroAutorization with the service headers (or, with no service, the HTTP request headers).
    /// </summary>
    public class WLjvMetaComparaLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Data.IDataServiceContext domainService = null)
        {
            _domainService = domainService as ConsultaMetaLojaDomainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for updating WLjvMetaComparaLojaAgrupada (Edit): allowed at once when the domain service is already secure, otherwise decided
    /// by BeltaroAutorization with the service headers (or, with no service, the HTTP request headers).
    /// </summary>
    public class WLjvMetaComparaLojaAgrupadaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Edit, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Data.IDataServiceContext domainService = null)
        {
            _domainService = domainService as ConsultaMetaLojaDomainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for inserting WLjvMetaComparaLojaAgrupada (New): allowed at once when the domain service is already secure, otherwise decided
    /// by BeltaroAutorization with the service headers (or, with no service, the HTTP request headers).
    /// </summary>
    public class WLjvMetaComparaLojaAgrupadaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.New, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Data.IDataServiceContext domainService = null)
        {
            _domainService = domainService as ConsultaMetaLojaDomainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for deleting WLjvMetaComparaLojaAgrupada (Delete): allowed at once when the domain service is already secure, otherwise decided
    /// by BeltaroAutorization with the service headers (or, with no service, the HTTP request headers).
    /// </summary>
    public class WLjvMetaComparaLojaAgrupadaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Data.IDataServiceContext domainService = null)
        {
            _domainService = domainService as ConsultaMetaLojaDomainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for querying WLjvMetaComparaLojaAgrupada (Query): allowed at once when the domain service is already secure, otherwise decided
    /// by BeltaroAutorization with the service headers (or, with no service, the HTTP request headers).
    /// </summary>
    public class WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Data.IDataServiceContext domainService = null)
        {
            _domainService = domainService as ConsultaMetaLojaDomainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for updating WLjvMetaComparaLojaVendedor (Edit): allowed at once when the domain service is already secure, otherwise decided
    /// by BeltaroAutorization with the service headers (or, with no service, the HTTP request headers).
    /// </summary>
    public class WLjvMetaComparaLojaVendedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Edit, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Data.IDataServiceContext domainService = null)
        {
            _domainService = domainService as ConsultaMetaLojaDomainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for inserting WLjvMetaComparaLojaVendedor (New): allowed at once when the domain service is already secure, otherwise decided
    /// by BeltaroAutorization with the service headers (or, with no service, the HTTP request headers).
    /// </summary>
    public class WLjvMetaComparaLojaVendedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.New, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Data.IDataServiceContext domainService = null)
        {
            _domainService = domainService as ConsultaMetaLojaDomainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for deleting WLjvMetaComparaLojaVendedor (Delete): allowed at once when the domain service is already secure, otherwise decided
    /// by BeltaroAutorization with the service headers (or, with no service, the HTTP request headers).
    /// </summary>
    public class WLjvMetaComparaLojaVendedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Data.IDataServiceContext domainService = null)
        {
            _domainService = domainService as ConsultaMetaLojaDomainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for querying WLjvMetaComparaLojaVendedor (Query): allowed at once when the domain service is already secure, otherwise decided
    /// by BeltaroAutorization with the service headers (or, with no service, the HTTP request headers).
    /// </summary>
    public class WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Data.IDataServiceContext domainService = null)
        {
            _domainService = domainService as ConsultaMetaLojaDomainService;
            return this.IsAuthorized(null, null);
        }
    }

}
