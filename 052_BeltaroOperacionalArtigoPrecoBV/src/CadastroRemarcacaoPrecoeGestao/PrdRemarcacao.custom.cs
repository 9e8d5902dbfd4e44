/*
 * Defines twelve authorization attributes, one for each pairing of Update, Insert, Delete or Query
 * with PrdRemarcacao, PrdRemarcacaoFilial or PrdSkuRemarcacao, all built on the same pattern. Each
 * IsAuthorized takes a CadastroRemarcacaoPrecoeGestaoDomainService from the framework's
 * AuthorizationContext when one is passed. Otherwise it uses a field that Authorize sets just
 * before calling IsAuthorized with no context. A service whose IsSecure is true yields Allowed at
 * once. Any other case goes to BeltaroAutorization.ValidateAuthorization with the class's
 * operation type, a fixed resource path and request headers taken from the service if one was
 * found, else from ServiceHelper.GetHttpHeaders.
 */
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
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        /// <summary>
        /// Runs when the framework passes a context, or when Authorize passes two nulls. The
        /// principal argument is never read, so the outcome depends only on the service found and
        /// on what ValidateAuthorization returns.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            // With a service whose IsSecure is true, ValidateAuthorization is not called at all. A
            // service whose IsSecure is false still supplies its own Headers, so it changes which
            // headers are checked even though it does not grant access by itself.
            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Entry point for calling the check from code rather than through the framework.
        /// </summary>
        public AuthorizationResult Authorize(CadastroRemarcacaoPrecoeGestaoDomainService domainService = null)
        {
            // The field outlives this call. It keeps this service until the next Authorize on the
            // same instance, while any framework call that carries a context ignores it.
            _domainService = domainService;
            // The null context is what makes IsAuthorized read the field. Calling Authorize() with
            // no argument therefore validates Update against ServiceHelper.GetHttpHeaders().
            return IsAuthorized(null, null);
        }

    }


    /// <summary>
    /// The instances of this class represent a PrdRemarcacaoInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class PrdRemarcacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized gets a null context. It starts
        /// as null, so a context-less check made before any Authorize call falls to the header
        /// path.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The as-cast yields null when the context holds no such service, and in that case the
            // stored field is not consulted. The Insert check then goes to ValidateAuthorization
            // with GetHttpHeaders().
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Example: Authorize(svc) where svc.IsSecure is false calls ValidateAuthorization(Insert,
        /// resource, svc.Headers) and returns that result unchanged.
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

        /// <summary>
        /// Same role as in the Insert attribute: it holds the service from the last Authorize call,
        /// for context-less checks only.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            // The decision matches the other attributes. The only difference is that
            // AuthorizationType.Delete is passed to ValidateAuthorization.
            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Example: Authorize() stores null, so Delete is validated against
        /// ServiceHelper.GetHttpHeaders() rather than against any service's headers.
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

        /// <summary>
        /// Holds the service for the Query check when no context is supplied; stays null until
        /// Authorize is called.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context always takes precedence over the field, even when the context supplies no
            // service.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Example: Authorize(svc) with svc.IsSecure true returns Allowed for Query without
        /// consulting ValidateAuthorization or any headers.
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

        /// <summary>
        /// Service kept by Authorize for the Filial Update check; read only on the context-less
        /// path.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            // AuthorizationType.Update with the same resource path as the other attributes; the
            // headers come from the found service, else from GetHttpHeaders().
            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Replaces whatever service an earlier call stored, including with null when called
        /// without an argument.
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

        /// <summary>
        /// Service kept by Authorize for the Filial Insert check; null until the first Authorize
        /// call.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When a context is given, GetService decides the service, and a lookup that fails
            // leaves domainService null instead of falling back to the field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Example: Authorize(null) makes the result depend entirely on
        /// ValidateAuthorization(Insert, resource, GetHttpHeaders()).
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

        /// <summary>
        /// Service kept by Authorize for the Filial Delete check.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            // IsSecure is read only when a service exists. With a null service the condition
            // short-circuits, so Headers is never dereferenced on null.
            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Storing and then calling IsAuthorized(null, null) must happen in this order; the reverse
        /// would check against the previously stored service.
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

        /// <summary>
        /// Service kept by Authorize for the Filial Query check.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            // Query permission: Allowed for a service whose IsSecure is true, otherwise whatever
            // ValidateAuthorization returns for Query.
            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Example: Authorize(svc) with IsSecure false sends svc.Headers, not the current HTTP
        /// headers, to ValidateAuthorization.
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

        /// <summary>
        /// Service kept by Authorize for the SKU Update check; consulted only without a context.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            // Update path for SKU items, with the same short-circuit and header choice as every
            // other attribute here.
            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// A later framework call with a context will not see this stored service.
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

        /// <summary>
        /// Service kept by Authorize for the SKU Insert check.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The as-cast means a service of any other type in the context counts as absent, which
            // leads to the GetHttpHeaders() path.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Example: Authorize() on a fresh instance validates Insert against GetHttpHeaders(),
        /// since the field was null and now stays null.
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

        /// <summary>
        /// Service kept by Authorize for the SKU Delete check.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            // AuthorizationType.Delete is passed here; the rest of the expression matches the
            // other attributes.
            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Overwrites the field on every call, so the result reflects only the service passed this
        /// time.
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

        /// <summary>
        /// Service kept by Authorize for the SKU Query check; null until set.
        /// </summary>
        CadastroRemarcacaoPrecoeGestaoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroRemarcacaoPrecoeGestaoDomainService)) as CadastroRemarcacaoPrecoeGestaoDomainService;

            // Query for SKU items: Allowed when a service with IsSecure true is found, otherwise
            // ValidateAuthorization with Query and the chosen headers.
            return (domainService != null && domainService.IsSecure) ?
                   AuthorizationResult.Allowed :
                   BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao#Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Example: Authorize(svc) with IsSecure true returns Allowed; Authorize() defers to
        /// ValidateAuthorization(Query, resource, GetHttpHeaders()).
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
