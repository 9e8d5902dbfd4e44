using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.CadastroBase.BV.GrupoEconomico;

namespace Beltaro.Operacional.CadastroBase.BV.GrupoEconomico
{
    /// <summary>
    /// Permission check for changing an economic group. It is identical to the insert, delete and
    /// query checks except for the AuthorizationType passed on.
    /// </summary>
    public class TbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private GrupoEconomicoDomainService _domainService = null;

        /// <summary>
        /// The principal argument is never read. The decision comes from the domain service's
        /// IsSecure flag or from BeltaroAutorization with the request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GrupoEconomicoDomainService)) as GrupoEconomicoDomainService;

            if (domainService != null)
            {
                // Server-side calls, marked by IsSecure, are allowed before any permission lookup,
                // so no headers are needed for them.
                if (domainService.IsSecure)
                    return AuthorizationResult.Allowed;//não aplica no acesso via servidor
            }

            // The resource string joins assembly, namespace and entity type with '#'. Without a
            // domain service, headers come from the current HTTP request through ServiceHelper;
            // otherwise the service's own Headers are used.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.GrupoEconomico#Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Verifica a permissão do usuário para a operação
        /// </summary>
        /// <param name="domainService">Serviço de domínio usado na validação</param>
        public AuthorizationResult Authorize(GrupoEconomicoDomainService domainService = null)
        {
            // This replaces any previously held service.
            _domainService = domainService;

            // Both arguments are null because the service is already set here and the principal is
            // not used.
            return IsAuthorized(null, null);
        }
    }
}


namespace Beltaro.Operacional.CadastroBase.BV.GrupoEconomico
{
    /// <summary>
    /// Permission check for creating an economic group, using AuthorizationType.Insert.
    /// </summary>
    public class TbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private GrupoEconomicoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GrupoEconomicoDomainService)) as GrupoEconomicoDomainService;

            if (domainService != null)
            {
                if (domainService.IsSecure)
                    return AuthorizationResult.Allowed;//não aplica no acesso via servidor
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.GrupoEconomico#Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Verifica a permissão do usuário para a operação
        /// </summary>
        /// <param name="domainService">Serviço de domínio usado na validação</param>
        public AuthorizationResult Authorize(GrupoEconomicoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}


namespace Beltaro.Operacional.CadastroBase.BV.GrupoEconomico
{
    /// <summary>
    /// Permission check for deleting an economic group, using AuthorizationType.Delete.
    /// </summary>
    public class TbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private GrupoEconomicoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GrupoEconomicoDomainService)) as GrupoEconomicoDomainService;

            if (domainService != null)
            {
                if (domainService.IsSecure)
                    return AuthorizationResult.Allowed;//não aplica no acesso via servidor
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.GrupoEconomico#Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Verifica a permissão do usuário para a operação
        /// </summary>
        /// <param name="domainService">Serviço de domínio usado na validação</param>
        public AuthorizationResult Authorize(GrupoEconomicoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}


namespace Beltaro.Operacional.CadastroBase.BV.GrupoEconomico
{
    /// <summary>
    /// Permission check for reading economic groups, using AuthorizationType.Query.
    /// </summary>
    public class TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private GrupoEconomicoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GrupoEconomicoDomainService)) as GrupoEconomicoDomainService;

            if (domainService != null)
            {
                // As in the other checks, server-side access skips the user permission check.
                if (domainService.IsSecure)
                    return AuthorizationResult.Allowed;//não aplica no acesso via servidor
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.GrupoEconomico#Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Verifica a permissão do usuário para a operação
        /// </summary>
        /// <param name="domainService">Serviço de domínio usado na validação</param>
        public AuthorizationResult Authorize(GrupoEconomicoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
