/*
 * Grants access outright when the resolved domain service reports IsSecure, and otherwise defers
 * to a process-level authorization check. Authorize stores a service in a field, then runs
 * IsAuthorized with no context, so the stored service is used.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque
{
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioMovEstoqueDomainService)) as RomaneioMovEstoqueDomainService;
            // The permission key is the assembly's simple name, the namespace and the StkRomaneio
            // type name joined by "#"; headers come from the service, or from
            // ServiceHelper.GetHttpHeaders when no service was resolved.
            return (domainService != null && domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.ProcessoSistema, $"{new System.Reflection.AssemblyName("Beltaro.Operacional.Estoque.BV, Version=5.0.9558.25385, Culture=neutral, PublicKeyToken=null").Name}#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(RomaneioMovEstoqueDomainService domainService = null)
        {
            // Passing null clears any earlier stored service, so the check then uses the helper's
            // headers and never takes the IsSecure shortcut.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private RomaneioMovEstoqueDomainService _domainService = null;
    }
}
