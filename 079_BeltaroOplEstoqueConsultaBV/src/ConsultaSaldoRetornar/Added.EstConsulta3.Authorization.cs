namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar
{
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The rights checks of the balance-to-return screen (missing from the first commit; its service's insert, update and delete
    // methods name them), written like the module's others: allowed while the domain service is secure, otherwise asked of the
    // permission service for the view's resource key.

    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) { this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService; }
            return (this._domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) { this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService; }
            return (this._domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Add, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) { this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService; }
            return (this._domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class StkRomaneioItemDetalhesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) { this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService; }
            return (this._domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class StkRomaneioItemDetalhesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) { this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService; }
            return (this._domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Add, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class StkRomaneioItemDetalhesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) { this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService; }
            return (this._domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
