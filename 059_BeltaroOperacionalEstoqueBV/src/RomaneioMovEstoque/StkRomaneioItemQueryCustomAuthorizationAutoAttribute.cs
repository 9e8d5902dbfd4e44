namespace Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque
{
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service is resolved only once and cached, so a later context cannot replace it.
            // A null context leaves the service null.
            if (_domainService == null) _domainService = authorizationContext?.GetService(typeof(RomaneioMovEstoqueDomainService)) as RomaneioMovEstoqueDomainService;
            // A secure domain service short-circuits to Allowed. Otherwise the process permission
            // is checked for the key "assembly name#namespace#StkRomaneio", using the service's
            // headers when a service was found, else the current HTTP request headers.
            return (_domainService != null && _domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.ProcessoSistema, $"{new System.Reflection.AssemblyName("Beltaro.Operacional.Estoque.BV, Version=5.0.9558.25385, Culture=neutral, PublicKeyToken=null").Name}#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(RomaneioMovEstoqueDomainService domainService = null)
        {
            // Overwrites any cached service, so passing null forces the HTTP-header path.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private RomaneioMovEstoqueDomainService _domainService = null;
    }
}
