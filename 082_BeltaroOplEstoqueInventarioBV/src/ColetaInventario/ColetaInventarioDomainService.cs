/*
 * Four authorization attributes gate update, insert, delete and query on the StkColeta entity of
 * ColetaInventarioDomainService, and they differ only in the AuthorizationType each one passes on.
 * Each check finds the domain service and allows the request when that service reports IsSecure.
 * Otherwise it hands the operation type, a fixed '#'-joined resource key and the request headers
 * to BeltaroAutorization.ValidateAuthorization and returns that result unchanged. The framework
 * runs the check through IsAuthorized with a live context, while code can call Authorize, which
 * stores the service on the instance first and then runs the same check with no context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

//Referência as regras de negócio.
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;
using Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    /// <summary>
    /// Invocação da serviço de autenticação em banco de dados
    /// </summary>
    public class AdtLogOcorrenciaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed with no outside call when the service is secure. If a context is given
        /// but its service is not a ColetaInventarioDomainService, the as-cast yields null and the
        /// stored field is not read either, so the check falls back to ValidateAuthorization with
        /// headers from ServiceHelper.GetHttpHeaders.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;

            // Null and non-secure services both go to ValidateAuthorization. The header source
            // follows the same null test, so a non-secure service supplies its own Headers instead
            // of the current HTTP ones.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Update,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta",
                       domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        /// <summary>
        /// Authorize must write the field before calling IsAuthorized, because the null context
        /// makes IsAuthorized read it. Each call overwrites the field, so a call with no argument
        /// discards a service passed earlier.
        /// </summary>
        public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// This is instance state shared by Authorize and IsAuthorized, and it stays null until
        /// Authorize sets it.
        /// </summary>
        private ColetaInventarioDomainService _domainService = null;
    }
    /// <summary>
    /// Invocação da serviço de autenticação em banco de dados
    /// </summary>
    public class AdtLogOcorrenciaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The insert variant uses the same resolution and fallback as the update check, passing
        /// AuthorizationType.Insert with the same StkColeta key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;

            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Insert,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta",
                       domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        /// <summary>
        /// Sets the field first, then checks with a null context, so IsAuthorized takes the stored
        /// service instead of resolving one.
        /// </summary>
        public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ColetaInventarioDomainService _domainService = null;
    }
    /// <summary>
    /// Invocação da serviço de autenticação em banco de dados
    /// </summary>
    public class AdtLogOcorrenciaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The delete variant has the same flow and passes AuthorizationType.Delete with the shared
        /// StkColeta key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;

            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Delete,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta",
                       domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ColetaInventarioDomainService _domainService = null;
    }
    /// <summary>
    /// Invocação da serviço de autenticação em banco de dados
    /// </summary>
    public class AdtLogOcorrenciaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The query variant has the same flow and passes AuthorizationType.Query with the shared
        /// StkColeta key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;

            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Query,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta",
                       domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        /// <summary>
        /// Each call replaces the stored service before the check runs; with no argument, the
        /// fallback headers come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ColetaInventarioDomainService _domainService = null;
    }
}
