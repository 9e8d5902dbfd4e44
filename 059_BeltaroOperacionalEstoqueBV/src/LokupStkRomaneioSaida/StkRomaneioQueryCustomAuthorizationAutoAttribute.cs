namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LokupStkRomaneioSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is resolved only while the field is null, so a service set earlier
            // (through Authorize or a previous call) is kept and the context lookup is skipped.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(LokupStkRomaneioSaidaDomainService)) as LokupStkRomaneioSaidaDomainService;

            // A secure service is allowed without checking the query permission.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            string nomeFuncao = "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida#Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio";

            // With no service found, the query permission is checked against the current HTTP
            // headers instead.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, nomeFuncao, _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LokupStkRomaneioSaidaDomainService domainService = null)
        {
            // Passing null clears any cached service, so the check falls back to the HTTP headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
