using System.Security.Principal;
using System.ServiceModel;

using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.LGPD.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;

// Custom Using
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
// Fim - Custom Using

namespace Beltaro.CadastroBase.BV.CadastroMoeda
{
    /// <summary>
    ///  Classe de autorização responsável pela autorização e filtro de segurança da operação
    ///<summary>
    public class TcsMoedaIndicadorUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        // Atributo privado
        private CadastroMoedaDomainService _domainService = null;

        /// <summary>
        ///  Método responsável pela verificação de autorização e filtro de segurança da operação
        ///<summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recupera o domain service
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroMoedaDomainService)) as CadastroMoedaDomainService;

            // Desabilita a autorização
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            //Executa a verificação de autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.UPD_CUSTOM, "Beltaro.CadastroBase.BV#" + "Beltaro.CadastroBase.BV.CadastroMoeda" + "#" + "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Direct entry point for code that checks update rights on TcsMoedaIndicador itself rather
        /// than through the attribute pipeline. The argument always replaces the stored service,
        /// even when it is null. With a null argument there is no authorization context to fall
        /// back on, so the service stays null. The secured bypass is then never taken, and the
        /// check always reaches the permission service using ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(CadastroMoedaDomainService domainService = null)
        {
            // Atribui o domain service para ser utilizado na autorização
            _domainService = domainService;

            // Both arguments can be null because the override never reads the principal, and it
            // only reads the context while the stored service is null. The decision rests on the
            // service just stored, or on the ambient HTTP headers when none was given.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  Classe de autorização responsável pela autorização e filtro de segurança da operação
    ///<summary>
    public class TcsMoedaIndicadorInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        // Atributo privado
        private CadastroMoedaDomainService _domainService = null;

        /// <summary>
        ///  Método responsável pela verificação de autorização e filtro de segurança da operação
        ///<summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recupera o domain service
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroMoedaDomainService)) as CadastroMoedaDomainService;

            // Desabilita a autorização
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            //Executa a verificação de autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.INS_CUSTOM, "Beltaro.CadastroBase.BV#" + "Beltaro.CadastroBase.BV.CadastroMoeda" + "#" + "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Same contract as the update guard's Authorize, but it asks for insert rights. Passing a
        /// service whose IsSecure is true returns Allowed without contacting the permission
        /// service. Passing null forces the remote check with the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroMoedaDomainService domainService = null)
        {
            // Atribui o domain service para ser utilizado na autorização
            _domainService = domainService;

            // Null principal and context are accepted here, because the stored service is what
            // decides the headers and the bypass.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  Classe de autorização responsável pela autorização e filtro de segurança da operação
    ///<summary>
    public class TcsMoedaIndicadorDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        // Atributo privado
        private CadastroMoedaDomainService _domainService = null;

        /// <summary>
        ///  Método responsável pela verificação de autorização e filtro de segurança da operação
        ///<summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recupera o domain service
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroMoedaDomainService)) as CadastroMoedaDomainService;

            // Desabilita a autorização
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            //Executa a verificação de autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.DEL_CUSTOM, "Beltaro.CadastroBase.BV#" + "Beltaro.CadastroBase.BV.CadastroMoeda" + "#" + "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// A null argument therefore drops a previously stored secured service and re-enables
        /// the remote check.
        /// </summary>
        public AuthorizationResult Authorize(CadastroMoedaDomainService domainService = null)
        {
            // Atribui o domain service para ser utilizado na autorização
            _domainService = domainService;

            // With a null context, the override cannot look a service up, so only the value stored
            // above is used.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  Classe de autorização responsável pela autorização e filtro de segurança da operação
    ///<summary>
    public class TcsMoedaIndicadorQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        // Atributo privado
        private CadastroMoedaDomainService _domainService = null;

        /// <summary>
        ///  Método responsável pela verificação de autorização e filtro de segurança da operação
        ///<summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recupera o domain service
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroMoedaDomainService)) as CadastroMoedaDomainService;

            // Desabilita a autorização
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            //Executa a verificação de autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.QRY_CUSTOM, "Beltaro.CadastroBase.BV#" + "Beltaro.CadastroBase.BV.CadastroMoeda" + "#" + "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Query counterpart. Reads are checked with QRY_CUSTOM against the same resource key as
        /// the write operations on TcsMoedaIndicador.
        /// </summary>
        public AuthorizationResult Authorize(CadastroMoedaDomainService domainService = null)
        {
            // Atribui o domain service para ser utilizado na autorização
            _domainService = domainService;

            // The principal is ignored by the override, so passing null changes nothing about the
            // outcome.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  Classe de autorização responsável pela autorização e filtro de segurança da operação
    ///<summary>
    public class TcsMoedaIndicadorCotacaoUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        // Atributo privado
        private CadastroMoedaDomainService _domainService = null;

        /// <summary>
        ///  Método responsável pela verificação de autorização e filtro de segurança da operação
        ///<summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recupera o domain service
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroMoedaDomainService)) as CadastroMoedaDomainService;

            // Desabilita a autorização
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            //Executa a verificação de autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.UPD_CUSTOM, "Beltaro.CadastroBase.BV#" + "Beltaro.CadastroBase.BV.CadastroMoeda" + "#" + "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Update guard for TcsMoedaIndicadorCotacao. The resource key sent to the permission
        /// service is the same string the TcsMoedaIndicador guards send, so both are granted or
        /// denied by the same permission entry for UPD_CUSTOM. A null argument forces the remote
        /// check with the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroMoedaDomainService domainService = null)
        {
            // Atribui o domain service para ser utilizado na autorização
            _domainService = domainService;

            // Decided by the service stored above, or by the ambient headers when it is null.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  Classe de autorização responsável pela autorização e filtro de segurança da operação
    ///<summary>
    public class TcsMoedaIndicadorCotacaoInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        // Atributo privado
        private CadastroMoedaDomainService _domainService = null;

        /// <summary>
        ///  Método responsável pela verificação de autorização e filtro de segurança da operação
        ///<summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recupera o domain service
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroMoedaDomainService)) as CadastroMoedaDomainService;

            // Desabilita a autorização
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            //Executa a verificação de autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.INS_CUSTOM, "Beltaro.CadastroBase.BV#" + "Beltaro.CadastroBase.BV.CadastroMoeda" + "#" + "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Insert guard for quotations; it sends INS_CUSTOM with the TcsMoedaIndicador resource
        /// key. Overwrites any stored service, including with null.
        /// </summary>
        public AuthorizationResult Authorize(CadastroMoedaDomainService domainService = null)
        {
            // Atribui o domain service para ser utilizado na autorização
            _domainService = domainService;

            // Null arguments are accepted because only the stored service is consulted.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  Classe de autorização responsável pela autorização e filtro de segurança da operação
    ///<summary>
    public class TcsMoedaIndicadorCotacaoDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        // Atributo privado
        private CadastroMoedaDomainService _domainService = null;

        /// <summary>
        ///  Método responsável pela verificação de autorização e filtro de segurança da operação
        ///<summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recupera o domain service
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroMoedaDomainService)) as CadastroMoedaDomainService;

            // Desabilita a autorização
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            //Executa a verificação de autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.DEL_CUSTOM, "Beltaro.CadastroBase.BV#" + "Beltaro.CadastroBase.BV.CadastroMoeda" + "#" + "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Delete guard for quotations; it sends DEL_CUSTOM with the TcsMoedaIndicador resource
        /// key. Supplying an already secured service skips the remote call entirely.
        /// </summary>
        public AuthorizationResult Authorize(CadastroMoedaDomainService domainService = null)
        {
            // Atribui o domain service para ser utilizado na autorização
            _domainService = domainService;

            // The context is null here, so no lookup happens and the stored value alone picks the
            // headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    ///  Classe de autorização responsável pela autorização e filtro de segurança da operação
    ///<summary>
    public class TcsMoedaIndicadorCotacaoQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        // Atributo privado
        private CadastroMoedaDomainService _domainService = null;

        /// <summary>
        ///  Método responsável pela verificação de autorização e filtro de segurança da operação
        ///<summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recupera o domain service
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroMoedaDomainService)) as CadastroMoedaDomainService;

            // Desabilita a autorização
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            //Executa a verificação de autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.QRY_CUSTOM, "Beltaro.CadastroBase.BV#" + "Beltaro.CadastroBase.BV.CadastroMoeda" + "#" + "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Query guard for quotations; it sends QRY_CUSTOM with the TcsMoedaIndicador resource key.
        /// A null argument clears any earlier service, so the outcome depends only on the
        /// permission service's answer for the current request headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroMoedaDomainService domainService = null)
        {
            // Atribui o domain service para ser utilizado na autorização
            _domainService = domainService;

            // Principal and context are not needed, since the override decides from the stored
            // service or the ambient HTTP headers.
            return IsAuthorized(null, null);
        }
    }

}
