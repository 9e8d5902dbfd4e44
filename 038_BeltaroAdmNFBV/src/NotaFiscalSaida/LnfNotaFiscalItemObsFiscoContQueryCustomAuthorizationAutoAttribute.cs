namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Tools;

    /// <summary>
    /// Custom authorization attribute.
    /// </summary>
    /// <remarks>
    /// Detailed class description:
    /// <p>
    /// <ul>
    /// <br/>Business Entity: LnfNotaFiscalSaida
    /// </br>
    /// </p>
    /// </remarks>
    public class LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// Override the IsAuthorized logic.
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
		
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The Authorize method is an alternative implementation of the IsAuthorized method
        /// that provides the same validation but is easier to call from common code paths.
        /// It internally generates an AuthorizationContext that it passes to IsAuthorized.
        /// </summary>
        /// <param name="domainService">Domainservice that cares for the custom authorization</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
             _domainService = domainService;
			 
             return this.IsAuthorized(null, null);
        }

    }
}
