#region Usings

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

#endregion

namespace Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade {
    /// <summary>
    /// Grants update rights on the link between payment type and operation purpose. It allows at
    /// once when the domain service reports IsSecure; otherwise the shared check decides for this
    /// entity key.
    /// </summary>
    public class LcfTipoPgtoOperacaoFinalidadeUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
                                                            AuthorizationContext authorizationContext) {
	        // A service already held, from Authorize or an earlier call, is kept. Only when none
	        // is held is it taken from the context, and a null context leaves it null.
	        if (_domainService == null)
	            _domainService =
	                authorizationContext == null
		                ? null
		                : authorizationContext.GetService(typeof(TipoPgtoOperacaoFinalidadeDomainService)) as
		                  TipoPgtoOperacaoFinalidadeDomainService;


            // With no service held, the headers come from the current HTTP request, so the check
            // can still run outside a domain service call.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed :
	            Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): _domainService.Headers);
        }

        /// <summary>
        /// This stays on the attribute instance between calls, so a service found once is reused
        /// until Authorize replaces it.
        /// </summary>
        private TipoPgtoOperacaoFinalidadeDomainService _domainService = null;
        
		/// <summary>
		/// Lets code run the check directly. Passing null clears any held service, and because the
		/// context is null the check then falls back to the request headers.
		/// </summary>
		public AuthorizationResult Authorize(TipoPgtoOperacaoFinalidadeDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the same rules as the update check, but asks for insert rights on the same entity
    /// key.
    /// </summary>
    public class LcfTipoPgtoOperacaoFinalidadeInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
                                                            AuthorizationContext authorizationContext) {
	        if (_domainService == null)
	            _domainService =
	                authorizationContext == null
		                ? null
		                : authorizationContext.GetService(typeof(TipoPgtoOperacaoFinalidadeDomainService)) as
		                  TipoPgtoOperacaoFinalidadeDomainService;


            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed :
	            Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): _domainService.Headers);
        }

        private TipoPgtoOperacaoFinalidadeDomainService _domainService = null;
        
		public AuthorizationResult Authorize(TipoPgtoOperacaoFinalidadeDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the same rules as the update check, but asks for delete rights on the same entity
    /// key.
    /// </summary>
    public class LcfTipoPgtoOperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
                                                            AuthorizationContext authorizationContext) {
	        if (_domainService == null)
	            _domainService =
	                authorizationContext == null
		                ? null
		                : authorizationContext.GetService(typeof(TipoPgtoOperacaoFinalidadeDomainService)) as
		                  TipoPgtoOperacaoFinalidadeDomainService;


            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed :
	            Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): _domainService.Headers);
        }

        private TipoPgtoOperacaoFinalidadeDomainService _domainService = null;
        
		public AuthorizationResult Authorize(TipoPgtoOperacaoFinalidadeDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the same rules as the update check, but asks for query rights on the same entity
    /// key.
    /// </summary>
    public class LcfTipoPgtoOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
                                                            AuthorizationContext authorizationContext) {
	        if (_domainService == null)
	            _domainService =
	                authorizationContext == null
		                ? null
		                : authorizationContext.GetService(typeof(TipoPgtoOperacaoFinalidadeDomainService)) as
		                  TipoPgtoOperacaoFinalidadeDomainService;


            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed :
	            Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): _domainService.Headers);
        }

        private TipoPgtoOperacaoFinalidadeDomainService _domainService = null;
        
		public AuthorizationResult Authorize(TipoPgtoOperacaoFinalidadeDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
