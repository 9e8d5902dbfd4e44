using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// Valida as autorizações: Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio
    /// </summary>
    public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service que implementa a validação
        /// </summary>
        private VinculoRetornoMercadoriaDomainService _domainService = null;

        /// <summary>
        /// Concedendo/Negando autorizações
        /// </summary>
        /// <param name="principal">Principal chamador</param>
        /// <param name="authorizationContext">Context</param>
        /// <returns>Retorna Sucesso (true) ou Falha (false)</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            // A service flagged IsSecure is allowed without any permission check. Otherwise the
            // Update right on the StkRomaneio key is validated against the service's headers, or
            // against the current HTTP request's headers when no service was found.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : 
                                                                       BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                                                                                              "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio",
                                                                                                              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método que permite testar a autorização de forma externa
        /// </summary>
        /// <param name="domainService">Permite informar o Domain Service que contém a propriedade HTTPHeaders</param>
        /// <returns>Retorna Sucesso (true) ou Falha (false)</returns>
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            // Passing null clears it, so the check falls back to the current request's HTTP
            // headers.
            _domainService = domainService;
            // With a null context, IsAuthorized cannot look up a service, so the outcome depends
            // only on the argument given here.
            return IsAuthorized(null, null);
        }


    }

        /// <summary>
    /// Valida as autorizações: Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio
    /// </summary>
    public class StkRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service que implementa a validação
        /// </summary>
        private VinculoRetornoMercadoriaDomainService _domainService = null;

        /// <summary>
        /// Concedendo/Negando autorizações
        /// </summary>
        /// <param name="principal">Principal chamador</param>
        /// <param name="authorizationContext">Context</param>
        /// <returns>Retorna Sucesso (true) ou Falha (false)</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            // Same rule as the Update attribute, validating the Insert right: an IsSecure service
            // is allowed without a check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : 
                                                                       BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                                                                                              "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio",
                                                                                                              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método que permite testar a autorização de forma externa
        /// </summary>
        /// <param name="domainService">Permite informar o Domain Service que contém a propriedade HTTPHeaders</param>
        /// <returns>Retorna Sucesso (true) ou Falha (false)</returns>
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }


    }

        /// <summary>
    /// Valida as autorizações: Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio
    /// </summary>
    public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service que implementa a validação
        /// </summary>
        private VinculoRetornoMercadoriaDomainService _domainService = null;

        /// <summary>
        /// Concedendo/Negando autorizações
        /// </summary>
        /// <param name="principal">Principal chamador</param>
        /// <param name="authorizationContext">Context</param>
        /// <returns>Retorna Sucesso (true) ou Falha (false)</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            // Same rule, validating the Delete right; an IsSecure service skips the check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : 
                                                                       BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                                                                                              "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio",
                                                                                                              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método que permite testar a autorização de forma externa
        /// </summary>
        /// <param name="domainService">Permite informar o Domain Service que contém a propriedade HTTPHeaders</param>
        /// <returns>Retorna Sucesso (true) ou Falha (false)</returns>
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }


    }

        /// <summary>
    /// Valida as autorizações: Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio
    /// </summary>
    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service que implementa a validação
        /// </summary>
        private VinculoRetornoMercadoriaDomainService _domainService = null;

        /// <summary>
        /// Concedendo/Negando autorizações
        /// </summary>
        /// <param name="principal">Principal chamador</param>
        /// <param name="authorizationContext">Context</param>
        /// <returns>Retorna Sucesso (true) ou Falha (false)</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            // Same rule, validating the Query right; an IsSecure service skips the check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : 
                                                                       BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                                                                                              "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio",
                                                                                                              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método que permite testar a autorização de forma externa
        /// </summary>
        /// <param name="domainService">Permite informar o Domain Service que contém a propriedade HTTPHeaders</param>
        /// <returns>Retorna Sucesso (true) ou Falha (false)</returns>
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }


    }



}
