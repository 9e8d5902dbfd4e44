namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    

    /// <summary>
    /// The instances of this class represent a PrdRemarcacaoUpdateCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdRemarcacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Cached per attribute instance. Once set, it is not resolved again from a later context,
        /// because the lookup below only runs while the field is null.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// Returns Allowed without any permission check when the resolved domain service reports
        /// IsSecure. Otherwise it delegates to the Update permission check on the PrdRemarcacao
        /// resource key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a null context, or a service of another type, the field stays null and the
            // headers come from the current HTTP request instead.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            // The resource key is the same PrdRemarcacao string in every attribute in this file.
            // Only the AuthorizationType differs, so Filial and Sku item rights follow the
            // markdown's rights.
            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Entry point for calling the check from code rather than through the framework. Passing
        /// null clears any cached service, so the check falls back to the request HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            // Overwrites whatever service an earlier call cached, including with null.
            _domainService = domainService;
            // Null principal and context are passed on purpose. Only the service set just above,
            // or the HTTP headers, decide the result.
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdRemarcacaoInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdRemarcacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// Same flow as the Update attribute, but it checks Insert rights on the PrdRemarcacao
        /// resource unless the domain service is secure.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdRemarcacaoDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdRemarcacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// Same flow as the Update attribute, but it checks Delete rights on the PrdRemarcacao
        /// resource unless the domain service is secure.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdRemarcacaoQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdRemarcacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// Same flow as the Update attribute, but it checks Query rights on the PrdRemarcacao
        /// resource unless the domain service is secure.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdRemarcacaoFilialUpdateCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdRemarcacaoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// For store (Filial) items, Update is checked against the PrdRemarcacao key, not a
        /// Filial-specific key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdRemarcacaoFilialInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdRemarcacaoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// For store (Filial) items, Insert is checked against the PrdRemarcacao key, not a
        /// Filial-specific key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdRemarcacaoFilialDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdRemarcacaoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// For store (Filial) items, Delete is checked against the PrdRemarcacao key, not a
        /// Filial-specific key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdRemarcacaoFilialQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdRemarcacaoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// For store (Filial) items, Query is checked against the PrdRemarcacao key, not a
        /// Filial-specific key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdSkuRemarcacaoUpdateCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdSkuRemarcacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// For SKU items, Update is checked against the PrdRemarcacao key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdSkuRemarcacaoInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdSkuRemarcacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// For SKU items, Insert is checked against the PrdRemarcacao key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdSkuRemarcacaoDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdSkuRemarcacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// For SKU items, Delete is checked against the PrdRemarcacao key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdSkuRemarcacaoQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdSkuRemarcacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// For SKU items, Query is checked against the PrdRemarcacao key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (_domainService != null && _domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        /// <summary>
        /// Replaces the cached service, so a null argument forces the check to use the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
namespace Beltaro.Operacional.ArtigoPreco.BV.EnumArtigo
{
    /// <summary>
    /// Enuns de remarcação de preço (Artigo e Preço).
    /// </summary>
    public static class EnunsArtivoPreco
    {
        /// <summary>
        /// Status do processo de remarcação.
        /// </summary>
        public enum LxStatusProcessoRemarcacao
        {
            /// <summary>
            /// Ainda não processada.
            /// </summary>
            NaoProcessado = 1,
            /// <summary>
            /// Processada com sucesso.
            /// </summary>
            Processado = 2,
            /// <summary>
            /// Terminou com erro.
            /// </summary>
            Erro = 3,
            /// <summary>
            /// Em processamento.
            /// </summary>
            EmProcessamento = 4
        }
    }
}
