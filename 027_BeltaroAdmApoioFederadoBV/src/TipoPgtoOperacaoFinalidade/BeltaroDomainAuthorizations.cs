/*
 * Four authorization attributes gate update, insert, delete and query operations on the
 * LcfTipoPgtoOperacaoFinalidade entity, and they differ only in the action type they pass on. Each
 * one gets a TipoPgtoOperacaoFinalidadeDomainService, either from the framework's authorization
 * context or from a field that Authorize fills. Access is granted at once when that service
 * reports IsSecure. Otherwise the decision goes to BeltaroAutorization.ValidateAuthorization with
 * the action type, a '#'-separated path of project, namespace and entity type, and the request
 * headers. Authorize must store the service before it calls IsAuthorized, because the null context
 * makes the check read that field.
 */
#region Usings

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

#endregion

namespace Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade {
    /// <summary>
    /// Checks the Update action type.
    /// </summary>
    public class LcfTipoPgtoOperacaoFinalidadeUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
                                                            AuthorizationContext authorizationContext) {
	        // The service comes from this check's own context; without a context (as from
	        // Authorize) the one Authorize stored is used.
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoPgtoOperacaoFinalidadeDomainService)) as TipoPgtoOperacaoFinalidadeDomainService;


            // The 'as' cast gives null when the context holds no service of this type. Then, as
            // with Authorize(null), the IsSecure shortcut is skipped and the headers come from
            // ServiceHelper.GetHttpHeaders instead of domainService.Headers. Example:
            // Authorize(null) ends in ValidateAuthorization(Update, path, GetHttpHeaders()).
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
	            Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private TipoPgtoOperacaoFinalidadeDomainService _domainService = null;
        
		/// <summary>
		/// Lets code outside the attribute pipeline run the same check directly; passing a secure
		/// service returns Allowed without calling ValidateAuthorization.
		/// </summary>
		public AuthorizationResult Authorize(TipoPgtoOperacaoFinalidadeDomainService domainService = null) {
            // The field stays set on this instance after the call, so a later context-free
            // IsAuthorized call reuses this service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, with the Insert action type.
    /// </summary>
    public class LcfTipoPgtoOperacaoFinalidadeInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
                                                            AuthorizationContext authorizationContext) {
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoPgtoOperacaoFinalidadeDomainService)) as TipoPgtoOperacaoFinalidadeDomainService;


            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
	            Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        private TipoPgtoOperacaoFinalidadeDomainService _domainService = null;
        
		/// <summary>
		/// Like the update attribute's Authorize, this stores the service first so the null-context
		/// check below reads it.
		/// </summary>
		public AuthorizationResult Authorize(TipoPgtoOperacaoFinalidadeDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check with the Delete action type.
    /// </summary>
    public class LcfTipoPgtoOperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
                                                            AuthorizationContext authorizationContext) {
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoPgtoOperacaoFinalidadeDomainService)) as TipoPgtoOperacaoFinalidadeDomainService;


            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
	            Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        private TipoPgtoOperacaoFinalidadeDomainService _domainService = null;
        
		public AuthorizationResult Authorize(TipoPgtoOperacaoFinalidadeDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check with the Query action type.
    /// </summary>
    public class LcfTipoPgtoOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
                                                            AuthorizationContext authorizationContext) {
	        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoPgtoOperacaoFinalidadeDomainService)) as TipoPgtoOperacaoFinalidadeDomainService;


            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
	            Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        private TipoPgtoOperacaoFinalidadeDomainService _domainService = null;
        
		public AuthorizationResult Authorize(TipoPgtoOperacaoFinalidadeDomainService domainService = null) {
            _domainService = domainService;
            // Both arguments are null: the principal is not read, and the null context selects the
            // stored service.
            return IsAuthorized(null, null);
        }
    }
}
