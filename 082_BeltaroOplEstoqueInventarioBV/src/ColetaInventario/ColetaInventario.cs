/*
 * Decides whether a caller may edit, insert, delete or query one inventory-collection resource,
 * with one authorization attribute per operation. Each attribute is run either by the
 * data-annotations framework, which passes an AuthorizationContext, or through its public
 * Authorize method, which stores a domain service on the attribute and then runs the check with no
 * context. A domain service marked secure is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, using the operation's AuthorizationType, a
 * fixed resource key and the request headers. The four classes differ only in that
 * AuthorizationType.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;
using System.Data.Common;
using System.Security.Principal;
using System.Linq.Expressions;
using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    /// <summary>
    /// Edit permission check, validated as AuthorizationType.Editar.
    /// </summary>
    public class AdtLogOcorrenciaDetalheUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
            // A secure domain service skips the permission lookup, so ValidateAuthorization is
            // never called and no headers are read.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Headers come from the domain service when one was found. Otherwise they come from
            // the current HTTP request through ServiceHelper, which also covers a context whose
            // GetService yields no ColetaInventarioDomainService.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Editar, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Called without an argument, the stored service is null, so the check runs on the current
        /// HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
        {
            // This must be set before the call below, because IsAuthorized reads the field
            // whenever its context is null.
            _domainService = domainService;
            // The principal is never read by the check, and the null context makes it use the
            // service stored above.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Shared by Authorize and IsAuthorized, and read only when no AuthorizationContext is
        /// given.
        /// </summary>
        private ColetaInventarioDomainService _domainService = null;
    }

    /// <summary>
    /// Insert counterpart with the same flow, validated as AuthorizationType.Incluir.
    /// </summary>
    public class AdtLogOcorrenciaDetalheInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The resource key matches the edit check, so the permission differs only through the
            // AuthorizationType.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Incluir, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ColetaInventarioDomainService _domainService = null;
    }

    /// <summary>
    /// Delete counterpart with the same flow, validated as AuthorizationType.Excluir.
    /// </summary>
    public class AdtLogOcorrenciaDetalheDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // A null domain service here likewise means the headers are taken from the current
            // HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ColetaInventarioDomainService _domainService = null;
    }

    /// <summary>
    /// Query counterpart with the same flow, validated as AuthorizationType.Consultar.
    /// </summary>
    public class AdtLogOcorrenciaDetalheQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consultar, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call on this same attribute instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Each attribute instance keeps its own stored service, so storing one on the query check
        /// leaves the other three unaffected.
        /// </summary>
        private ColetaInventarioDomainService _domainService = null;
    }
}
