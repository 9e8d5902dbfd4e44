/*
 * Guards create, read, update and delete calls of CadastroPfjDomainService with twenty
 * authorization attributes, one for each pairing of an operation (Update, Insert, Delete, Query)
 * with an entity group. Each check first finds a domain service: from the authorization context
 * when there is one, or else from a field that Authorize fills. A service whose IsSecure is true
 * is allowed outright. Otherwise BeltaroAutorization.ValidateAuthorization decides, given the
 * operation, a '#'-joined resource key and request headers. The classes differ only in the
 * operation and the key, and only three keys occur: TbcFilial, TbcFornecedor and TbcPfj. Authorize
 * lets code run the same check directly by storing a service and then calling IsAuthorized with a
 * null context.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Update check for the TbcFilial resource key. Its Insert, Delete and Query siblings below
    /// repeat the same body with another AuthorizationType.
    /// </summary>
    public class TbcFilialIestUfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private CadastroPfjDomainService _domainService = null;
        /// <summary>
        /// Reached two ways: by the framework with a real context, or from Authorize with both
        /// arguments null. The principal is not read; the outcome rests only on the domain service
        /// found and on the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The "as" cast gives null when the context returns no CadastroPfjDomainService. The
            // service comes from this check's own context; without a context (as from Authorize)
            // the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            // A service with IsSecure true skips ValidateAuthorization entirely, so no headers are
            // read. A null service, or one with IsSecure false, falls through to the key check
            // below.
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // The resource key is three parts joined by '#': assembly name, namespace, then full
            // type name. For example, "Beltaro.CadastroBase.BV" + "#" +
            // "Beltaro.CadastroBase.BV.CadastroPfj" + "#" +
            // "Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial". Headers come from the domain
            // service when one was found, otherwise from ServiceHelper.GetHttpHeaders(). A call
            // with neither a context nor a service therefore still has headers to check. The
            // result of ValidateAuthorization is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // Passing null means this call reads its headers through
            // ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            // Both arguments are null, so the service just stored is the one used. The field is
            // not cleared afterwards. It stays in place for any later null-context check on this
            // same instance until Authorize runs again.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Insert check for the TbcFilial key. It follows the same flow as the Update class above, with
    /// AuthorizationType.Insert.
    /// </summary>
    public class TbcFilialIestUfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Starts null. A null-context check made before any Authorize call therefore finds no
        /// service and reads headers from ServiceHelper.GetHttpHeaders().
        /// </summary>
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When the context returns an object of another type, the "as" cast yields null. The
            // check then proceeds exactly as if no service were registered.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Uses the same key as the Update check above, so only the Insert operation sets the
            // two requests apart.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // Storing must come before the call below, because IsAuthorized reads this field only
            // when its context is null.
            _domainService = domainService;
            // Returns whatever IsAuthorized decides: Allowed for a secure service, or the
            // ValidateAuthorization result otherwise.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Delete check for the TbcFilial key, built like the Update and Insert checks above.
    /// </summary>
    public class TbcFilialIestUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context present, the stored field is ignored, even if Authorize set it
            // earlier on this instance.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Sends AuthorizationType.Delete with the TbcFilial key. Headers come from the service
            // when one was found and from ServiceHelper otherwise.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call. Calling Authorize() with no
            // argument resets the field to null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Query check for the TbcFilial key, the read counterpart of the three write checks above.
    /// </summary>
    public class TbcFilialIestUfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            // The && order matters: IsSecure is read only after the null test, so a missing
            // service never reaches that property.
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Query operation under the TbcFilial key. It is the fourth and last operation for
            // this key in this group.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // A null context sends the check down the stored-service path chosen in IsAuthorized.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Update check for the TbcFornecedor key, the second of the three keys. It has the same shape
    /// as the TbcFilial group above.
    /// </summary>
    public class TbcFornecedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up by the exact CadastroPfjDomainService type, and every class
            // here asks for that type.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            // For a secure service, Allowed is returned before the resource key below is ever
            // built into a request.
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Only the third part of the key differs from the TbcFilial checks:
            // "Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor". The first two parts are the
            // same in all twenty classes.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // The field lives on this attribute instance, so whatever is stored here is what the
            // next null-context check on the same instance sees.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Insert check for the TbcFornecedor key.
    /// </summary>
    public class TbcFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            // A found service with IsSecure false still passes its own Headers to the validation
            // below, not those from ServiceHelper.
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Insert under TbcFornecedor. The same operation and key pair recurs in
            // TbcPfjEndEletronicoFornecedorInsertCustomAuthorizationAutoAttribute further down.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Goes through the same IsAuthorized override that the framework calls, so direct and
            // attribute-driven checks share one decision path.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Delete check for the TbcFornecedor key.
    /// </summary>
    public class TbcFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Context first, field second: the field matters only when authorizationContext is
            // null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Sends Delete with the TbcFornecedor key. The result is handed back as
            // ValidateAuthorization produced it.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Authorize(null) and Authorize() behave alike: both store null and leave header
            // lookup to ServiceHelper.GetHttpHeaders().
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Query check for the TbcFornecedor key, closing this group.
    /// </summary>
    public class TbcFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            // Allowed here bypasses the operation type, so a secure service passes Query, Insert,
            // Update and Delete checks alike.
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Read access under the TbcFornecedor key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and null context, as in every Authorize in this file.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Update check for the TbcPfj key, the third key. The four classes of this group are the only
    /// ones that use it.
    /// </summary>
    public class TbcPfjUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The same service lookup as every other class. Only the key and the operation below
            // change.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Key example: "Beltaro.CadastroBase.BV" + "#" + "Beltaro.CadastroBase.BV.CadastroPfj"
            // + "#" + "Beltaro.CadastroBase.BV.CadastroPfj.TbcPfj", sent with Update.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcPfj", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // Keeps the service for the check that follows, and for any later null-context check
            // on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Insert check for the TbcPfj key.
    /// </summary>
    public class TbcPfjInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context that yields no CadastroPfjDomainService produces a null service, which
            // sends the check to ServiceHelper for headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Insert under TbcPfj. No class outside this group sends this key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcPfj", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // A secure stored service makes this return Allowed without consulting
            // BeltaroAutorization.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Delete check for the TbcPfj key.
    /// </summary>
    public class TbcPfjDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            // IsSecure is read on each check and never cached in this class.
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Delete under TbcPfj, with headers chosen by whether a service was found.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcPfj", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // The result is not stored. Each call to Authorize runs the whole check again.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Query check for the TbcPfj key, last of this group.
    /// </summary>
    public class TbcPfjQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            // Short-circuits before the validation, just as in the write checks of this group.
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Read access under the TbcPfj key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcPfj", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Calling this again with a different service replaces the stored one before the check
            // runs.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Update check whose key is TbcFilial, as with
    /// TbcFilialIestUfUpdateCustomAuthorizationAutoAttribute. Both therefore send identical
    /// arguments to ValidateAuthorization for the same headers.
    /// </summary>
    public class TbcPfjEndEletronicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The lookup matches every other class, so the service found does not depend on which
            // attribute is evaluating.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // The key's third part is "Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial" here, not a
            // name built from TbcPfjEndEletronico.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Null arguments route the check to the stored service, or to ServiceHelper when none
            // was stored.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Insert check, also on the TbcFilial key.
    /// </summary>
    public class TbcPfjEndEletronicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            // Secure services are allowed here with the same test as in every other class.
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // The same Insert and TbcFilial pair sent by
            // TbcFilialIestUfInsertCustomAuthorizationAutoAttribute.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns the IsAuthorized result unchanged.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Delete check on the TbcFilial key.
    /// </summary>
    public class TbcPfjEndEletronicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Delete with TbcFilial, matching
            // TbcFilialIestUfDeleteCustomAuthorizationAutoAttribute argument for argument.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // The service stored just above is the only one this null-context call can see.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Query check on the TbcFilial key.
    /// </summary>
    public class TbcPfjEndEletronicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Query with TbcFilial, the same request as
            // TbcFilialIestUfQueryCustomAuthorizationAutoAttribute sends.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Direct path into the same decision the framework uses.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Update check on the TbcFornecedor key. It pairs with
    /// TbcFornecedorUpdateCustomAuthorizationAutoAttribute, which sends the same operation and key.
    /// </summary>
    public class TbcPfjEndEletronicoFornecedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context takes priority over any service stored by Authorize.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Update with the TbcFornecedor key. Headers come from the service when it is present
            // and IsSecure is false.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so the stored field decides which headers are used.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Insert check on the TbcFornecedor key.
    /// </summary>
    public class TbcPfjEndEletronicoFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Insert with TbcFornecedor, the same pair as
            // TbcFornecedorInsertCustomAuthorizationAutoAttribute.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns Allowed or the ValidateAuthorization result, nothing else.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Delete check on the TbcFornecedor key.
    /// </summary>
    public class TbcPfjEndEletronicoFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Delete with TbcFornecedor, the same pair as
            // TbcFornecedorDeleteCustomAuthorizationAutoAttribute.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // The stored service persists after this returns.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Query check on the TbcFornecedor key, the last of the twenty classes.
    /// </summary>
    public class TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService; 
            // Same secure-service shortcut as every class in this file.
            if (domainService != null && domainService.IsSecure)
               return AuthorizationResult.Allowed; 
            // Query with TbcFornecedor, matching
            // TbcFornecedorQueryCustomAuthorizationAutoAttribute.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", domainService==null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        #region " Legacy compatibility "
        /// <summary>Performs custom authorization using a instance of the domain service.</summary>
        /// <param name="domainService">The instance of the domain service.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Runs the check using the service stored on the line above.
            return IsAuthorized(null, null);
        }
        #endregion
    }
}
