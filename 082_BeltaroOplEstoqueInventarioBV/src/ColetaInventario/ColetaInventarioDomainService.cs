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
        /// Despite the AdtLogOcorrencia name, this checks Update rights on the StkColeta resource
        /// key. A ColetaInventarioDomainService marked IsSecure is allowed without consulting
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up from the context only while the stored field is null. A
            // null context leaves it null, so the HTTP headers are used.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;

            // The service's own Headers take precedence over the ambient HTTP headers whenever a
            // service is available.
            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Update,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta",
                       _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);

        }

        /// <summary>
        /// This runs the check directly. It stores the service, then passes a null context so the
        /// stored value alone drives the result.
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
    public class AdtLogOcorrenciaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This has the same rules as the Update check, but validates Insert rights on StkColeta.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;

            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Insert,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta",
                       _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);

        }

        /// <summary>
        /// A null argument makes the check read headers from ServiceHelper.GetHttpHeaders, unless a
        /// service is still stored from an earlier call on this instance.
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
        /// This has the same rules as the Update check, but validates Delete rights on StkColeta.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;

            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Delete,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta",
                       _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);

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
        /// This has the same rules as the Update check, but validates Query rights on StkColeta.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;

            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Query,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta",
                       _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);

        }

        public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// The field lives as long as the attribute instance, so a service stored once is reused by
        /// later checks on it.
        /// </summary>
        private ColetaInventarioDomainService _domainService = null;
    }
}
