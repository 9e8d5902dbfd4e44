using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
    /// <summary>
    /// Classe usada para autorizar o processo de UPDATE no serviço
    /// Essa ação é extremamente especial, ela implementa o atributo com cabeçalho de autorização que foi requerido.
    /// </summary>
    public class LnfOperacaoFiltroWUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Allows the update without any header check when the domain service is marked secure.
        /// Otherwise the result comes from ValidateAuthorization for the LnfOperacaoFiltroW entity,
        /// keyed by assembly#namespace#type.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FiltroOperacaoFinalidadeDomainService)) as FiltroOperacaoFinalidadeDomainService;
            // A missing service counts as not secure. It falls through to validation against the
            // current HTTP headers from ServiceHelper rather than the service's own Headers.
            return domainService != null && domainService.IsSecure
                ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// método público que faz a autorização para updates.
        /// ATENÇÃO: Você pode usar esse método caso queira autorizar operações individuais no seu código, por exemplo, se você quiser autorizar
        /// um método que fará vários updates, você pode usar esse atributo apenas para os métodos que não deseja checar individualmente.
        /// </summary>        
        private FiltroOperacaoFinalidadeDomainService _domainService = null;
        /// <summary>
        /// Lets code check an update on demand, outside the framework's attribute pipeline. Passing
        /// no service (null) forces validation against the HTTP headers of the current request.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(FiltroOperacaoFinalidadeDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are passed as null on purpose. The decision rests only on the
            // stored service or the request headers, never on the principal.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe usada para autorizar o processo de INSERT no serviço
    /// Essa ação é extremamente especial, ela implementa o atributo com cabeçalho de autorização que foi requerido.
    /// </summary>
    public class LnfOperacaoFiltroWInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same rules as the update check, but validated as AuthorizationType.Insert against the
        /// same entity key.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FiltroOperacaoFinalidadeDomainService)) as FiltroOperacaoFinalidadeDomainService;
            return domainService != null && domainService.IsSecure
                ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// método público que faz a autorização para inserts.
        /// ATENÇÃO: Você pode usar esse método caso queira autorizar operações individuais no seu código, por exemplo, se você quiser autorizar
        /// um método que fará vários inserts, você pode usar esse atributo apenas para os métodos que não deseja checar individualmente.
        /// </summary>        
        private FiltroOperacaoFinalidadeDomainService _domainService = null;
        /// <summary>
        /// On-demand insert check. A null service means the request's HTTP headers are validated.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(FiltroOperacaoFinalidadeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe usada para autorizar o processo de DELETE no serviço
    /// Essa ação é extremamente especial, ela implementa o atributo com cabeçalho de autorização que foi requerido.
    /// </summary>
    public class LnfOperacaoFiltroWDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same rules as the update check, validated as AuthorizationType.Delete against the same
        /// entity key.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FiltroOperacaoFinalidadeDomainService)) as FiltroOperacaoFinalidadeDomainService;
            return domainService != null && domainService.IsSecure
                ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// método público que faz a autorização para deletes.
        /// ATENÇÃO: Você pode usar esse método caso queira autorizar operações individuais no seu código, por exemplo, se você quiser autorizar
        /// um método que fará vários deletes, você pode usar esse atributo apenas para os métodos que não deseja checar individualmente.
        /// </summary>        
        private FiltroOperacaoFinalidadeDomainService _domainService = null;
        /// <summary>
        /// On-demand delete check. A null service means the request's HTTP headers are validated.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(FiltroOperacaoFinalidadeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe usada para autorizar o processo de QUERY no serviço
    /// Essa ação é extremamente especial, ela implementa o atributo com cabeçalho de autorização que foi requerido.
    /// </summary>
    public class LnfOperacaoFiltroWQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same rules as the update check, validated as AuthorizationType.Query against the same
        /// entity key. A secure service skips the check for reads as well.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FiltroOperacaoFinalidadeDomainService)) as FiltroOperacaoFinalidadeDomainService;
            return domainService != null && domainService.IsSecure
                ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// método público que faz a autorização para queries.
        /// ATENÇÃO: Você pode usar esse método caso queira autorizar operações individuais no seu código, por exemplo, se você quiser autorizar
        /// um método que fará várias queries, você pode usar esse atributo apenas para os métodos que não deseja checar individualmente.
        /// </summary>        
        private FiltroOperacaoFinalidadeDomainService _domainService = null;
        /// <summary>
        /// On-demand query check. A null service means the request's HTTP headers are validated.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(FiltroOperacaoFinalidadeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
