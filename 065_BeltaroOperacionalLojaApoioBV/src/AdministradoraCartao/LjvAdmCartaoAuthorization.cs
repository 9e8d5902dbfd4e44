using System.Security.Principal;
using System.ComponentModel.DataAnnotations;




using Beltaro.LinqExtensions;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
    /// <summary>
    /// Update permission check for card acquirer records. It runs in one of two ways. RIA Services
    /// can call IsAuthorized with its own context, or code that already holds a domain service can
    /// call Authorize directly. The seven classes below repeat this body and differ only in the
    /// AuthorizationType passed to ValidateAuthorization.
    /// </summary>
    public class LjvAdmCartaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Caso o service não tenha sido inicializado, tenta encontrar o service nas informações do contexto.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdministradoraCartaoDomainService)) as AdministradoraCartaoDomainService;

            // Serviços que derivam de BeltaroService nunca serão acionados por esse método, pois tem a autorização tratada no submit.
            // Caso esse método seja chamado pelo RIApoio (source do Framework2), a chamada não será bloqueada.
            if (domainService != null && domainService.IsSecure)
            {
                // This returns before any permission lookup, so a service with IsSecure set is
                // allowed every operation here without a check.
                return AuthorizationResult.Allowed;
            }

            //Verifica se o usuário possui as permissões necessárias para executar a operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private AdministradoraCartaoDomainService _domainService = null;
        /// <summary>
        /// Passing null clears any stored service, so the check reads headers from
        /// ServiceHelper.GetHttpHeaders instead of from a service.
        /// </summary>
        public AuthorizationResult Authorize(AdministradoraCartaoDomainService domainService = null)
        {
            _domainService = domainService;

            // Principal and context are passed as null because IsAuthorized never reads the
            // principal. The user is identified from the headers handed to ValidateAuthorization.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update check, but validates AuthorizationType.Insert against the same
    /// resource key.
    /// </summary>
    public class LjvAdmCartaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Caso o service não tenha sido inicializado, tenta encontrar o service nas informações do contexto.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdministradoraCartaoDomainService)) as AdministradoraCartaoDomainService;

            // Serviços que derivam de BeltaroService nunca serão acionados por esse método, pois tem a autorização tratada no submit.
            // Caso esse método seja chamado pelo RIApoio (source do Framework2), a chamada não será bloqueada.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            //Verifica se o usuário possui as permissões necessárias para executar a operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AdministradoraCartaoDomainService _domainService = null;
        /// <summary>
        /// Passing null clears the stored service, so the check falls back to the current request's
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(AdministradoraCartaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update check, but validates AuthorizationType.Delete against the same
    /// resource key.
    /// </summary>
    public class LjvAdmCartaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Caso o service não tenha sido inicializado, tenta encontrar o service nas informações do contexto.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdministradoraCartaoDomainService)) as AdministradoraCartaoDomainService;

            // Serviços que derivam de BeltaroService nunca serão acionados por esse método, pois tem a autorização tratada no submit.
            // Caso esse método seja chamado pelo RIApoio (source do Framework2), a chamada não será bloqueada.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            //Verifica se o usuário possui as permissões necessárias para executar a operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AdministradoraCartaoDomainService _domainService = null;
        public AuthorizationResult Authorize(AdministradoraCartaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update check, but validates AuthorizationType.Query against the same
    /// resource key.
    /// </summary>
    public class LjvAdmCartaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Caso o service não tenha sido inicializado, tenta encontrar o service nas informações do contexto.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdministradoraCartaoDomainService)) as AdministradoraCartaoDomainService;

            // Serviços que derivam de BeltaroService nunca serão acionados por esse método, pois tem a autorização tratada no submit.
            // Caso esse método seja chamado pelo RIApoio (source do Framework2), a chamada não será bloqueada.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            //Verifica se o usuário possui as permissões necessárias para executar a operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AdministradoraCartaoDomainService _domainService = null;
        public AuthorizationResult Authorize(AdministradoraCartaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for fee table (Tarifa) records. It passes the same resource key as
    /// LjvAdmCartaoUpdateCustomAuthorizationAutoAttribute, so the two classes make identical calls
    /// and differ in name only.
    /// </summary>
    public class LjvAdmCartaoTarifaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Caso o service não tenha sido inicializado, tenta encontrar o service nas informações do contexto.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdministradoraCartaoDomainService)) as AdministradoraCartaoDomainService;

            // Serviços que derivam de BeltaroService nunca serão acionados por esse método, pois tem a autorização tratada no submit.
            // Caso esse método seja chamado pelo RIApoio (source do Framework2), a chamada não será bloqueada.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            //Verifica se o usuário possui as permissões necessárias para executar a operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AdministradoraCartaoDomainService _domainService = null;
        public AuthorizationResult Authorize(AdministradoraCartaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for fee table records. Its resource key and operation match
    /// LjvAdmCartaoInsertCustomAuthorizationAutoAttribute exactly.
    /// </summary>
    public class LjvAdmCartaoTarifaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Caso o service não tenha sido inicializado, tenta encontrar o service nas informações do contexto.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdministradoraCartaoDomainService)) as AdministradoraCartaoDomainService;

            // Serviços que derivam de BeltaroService nunca serão acionados por esse método, pois tem a autorização tratada no submit.
            // Caso esse método seja chamado pelo RIApoio (source do Framework2), a chamada não será bloqueada.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            //Verifica se o usuário possui as permissões necessárias para executar a operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AdministradoraCartaoDomainService _domainService = null;
        public AuthorizationResult Authorize(AdministradoraCartaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for fee table records. Its resource key and operation match
    /// LjvAdmCartaoDeleteCustomAuthorizationAutoAttribute exactly.
    /// </summary>
    public class LjvAdmCartaoTarifaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Caso o service não tenha sido inicializado, tenta encontrar o service nas informações do contexto.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdministradoraCartaoDomainService)) as AdministradoraCartaoDomainService;

            // Serviços que derivam de BeltaroService nunca serão acionados por esse método, pois tem a autorização tratada no submit.
            // Caso esse método seja chamado pelo RIApoio (source do Framework2), a chamada não será bloqueada.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            //Verifica se o usuário possui as permissões necessárias para executar a operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AdministradoraCartaoDomainService _domainService = null;
        public AuthorizationResult Authorize(AdministradoraCartaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for fee table records. Its resource key and operation match
    /// LjvAdmCartaoQueryCustomAuthorizationAutoAttribute exactly.
    /// </summary>
    public class LjvAdmCartaoTarifaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Caso o service não tenha sido inicializado, tenta encontrar o service nas informações do contexto.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdministradoraCartaoDomainService)) as AdministradoraCartaoDomainService;

            // Serviços que derivam de BeltaroService nunca serão acionados por esse método, pois tem a autorização tratada no submit.
            // Caso esse método seja chamado pelo RIApoio (source do Framework2), a chamada não será bloqueada.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            //Verifica se o usuário possui as permissões necessárias para executar a operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AdministradoraCartaoDomainService _domainService = null;
        public AuthorizationResult Authorize(AdministradoraCartaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
