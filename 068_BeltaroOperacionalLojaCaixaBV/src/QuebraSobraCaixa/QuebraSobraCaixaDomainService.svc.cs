using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using System.Data.Objects;
using System.Data.EntityClient;
using System.AddIn;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Framework.BV;

using BMEntities = Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa 
{
	 /// <summary>
	/// Deve ser utilizado como atributo na operação de Update de Parametros de quebra e sobra de caixa
	/// </summary>
    public class ContaMovUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private QuebraSobraCaixaDomainService _domainService = null;

        /// <summary>
        /// Método para validar permissão na operação update de Parametros de quebra e sobra de caixa
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da autorização</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from the context when one is given; otherwise the instance set
            // through Authorize is used.
            QuebraSobraCaixaDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(QuebraSobraCaixaDomainService)) as QuebraSobraCaixaDomainService;

            // A secure service instance skips the check. Otherwise an Update on the ContaMov
            // resource key is validated with the service headers, or the current HTTP headers when
            // no service is found.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método para pré-validar na operação update de Parametros de quebra e sobra de caixa
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização</returns>
        public AuthorizationResult Authorize(QuebraSobraCaixaDomainService domainService = null)
        {
            // Set before calling IsAuthorized so that method uses this instance instead of asking
            // the null context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
	 /// <summary>
	/// Deve ser utilizado como atributo na operação de Insert de Parametros de quebra e sobra de caixa
	/// </summary>
    public class ContaMovInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private QuebraSobraCaixaDomainService _domainService = null;

        /// <summary>
        /// Método para validar permissão na operação insert de Parametros de quebra e sobra de caixa
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da autorização</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from the context when one is given; otherwise the instance set
            // through Authorize is used.
            QuebraSobraCaixaDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(QuebraSobraCaixaDomainService)) as QuebraSobraCaixaDomainService;

            // Same rule as the ContaMov update filter, checked as an Insert.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método para pré-validar na operação insert de Parametros de quebra e sobra de caixa
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização</returns>
        public AuthorizationResult Authorize(QuebraSobraCaixaDomainService domainService = null)
        {
            // Set before calling IsAuthorized so that method uses this instance instead of asking
            // the null context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
	 /// <summary>
	/// Deve ser utilizado como atributo na operação de Delete de Parametros de quebra e sobra de caixa
	/// </summary>
    public class ContaMovDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private QuebraSobraCaixaDomainService _domainService = null;

        /// <summary>
        /// Método para validar permissão na operação delete de Parametros de quebra e sobra de caixa
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da autorização</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from the context when one is given; otherwise the instance set
            // through Authorize is used.
            QuebraSobraCaixaDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(QuebraSobraCaixaDomainService)) as QuebraSobraCaixaDomainService;

            // Same rule as the ContaMov update filter, checked as a Delete.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método para pré-validar na operação delete de Parametros de quebra e sobra de caixa
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização</returns>
        public AuthorizationResult Authorize(QuebraSobraCaixaDomainService domainService = null)
        {
            // Set before calling IsAuthorized so that method uses this instance instead of asking
            // the null context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
	 /// <summary>
	/// Deve ser utilizado como atributo na operação de Query de Parametros de quebra e sobra de caixa
	/// </summary>
    public class ContaMovQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private QuebraSobraCaixaDomainService _domainService = null;

        /// <summary>
        /// Método para validar permissão na operação query de Parametros de quebra e sobra de caixa
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da autorização</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from the context when one is given; otherwise the instance set
            // through Authorize is used.
            QuebraSobraCaixaDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(QuebraSobraCaixaDomainService)) as QuebraSobraCaixaDomainService;

            // Same rule as the ContaMov update filter, checked as a Query.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa#Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método para pré-validar na operação query de Parametros de quebra e sobra de caixa
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização</returns>
        public AuthorizationResult Authorize(QuebraSobraCaixaDomainService domainService = null)
        {
            // Set before calling IsAuthorized so that method uses this instance instead of asking
            // the null context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
