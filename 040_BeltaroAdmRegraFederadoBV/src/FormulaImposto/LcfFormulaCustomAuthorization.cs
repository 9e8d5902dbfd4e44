/*
 * Eight authorization attributes guard insert, update, delete and query on the formula and on
 * formula items. Each one finds a FormulaImpostoDomainService in one of two ways: from the context
 * the framework passes in, or from a field that its public Authorize method fills. When that
 * service reports IsSecure, the attribute allows the call at once. Otherwise it passes an
 * operation type, a fixed resource string and request headers to
 * BeltaroAutorization.ValidateAuthorization and returns that result. Authorize has to store the
 * service before it runs the check, because the check reads that field only when it has no
 * context.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Regra.Federado.BV.FormulaImposto
{
    /// <summary>
    /// Guards update of a formula: allows the call when the domain service marks the request
    /// secure, otherwise asks BeltaroAutorization for TelaUpdate on the formula screen.
    /// </summary>
    public class LcfFormulaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private FormulaImpostoDomainService _domainService = null;
    
        /// <summary>
        /// The framework calls this with a context, while Authorize calls it with both arguments
        /// null. The principal argument plays no part in the result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FormulaImpostoDomainService)) as FormulaImpostoDomainService;
            // If the context holds no FormulaImpostoDomainService, the as cast gives null. The
            // secure shortcut is then skipped and the headers come from ServiceHelper instead.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // nameof yields each bare identifier, so the resource reads
            // Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.FormulaImposto#Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula.
            // That is three dotted levels joined by #. Headers come from the domain service when
            // one was found, else from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.TelaUpdate, nameof(Beltaro) + "."+nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "." + nameof(LcfFormula), (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        /// <summary>
        /// This is the entry point for code that checks permission directly rather than through the
        /// attribute pipeline. Passing null, the default, clears any service stored by an earlier
        /// call. The check then uses ServiceHelper headers and can't take the IsSecure shortcut.
        /// </summary>
        public AuthorizationResult Authorize(FormulaImpostoDomainService domainService = null)
        {
            // This overwrites whatever an earlier Authorize call left on this instance, so each
            // result depends only on the argument given here.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the same flow as the update attribute but asks for TelaInsert on the same formula
    /// resource.
    /// </summary>
    public class LcfFormulaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FormulaImpostoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FormulaImpostoDomainService)) as FormulaImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Only the operation type differs from the update check. The resource string and the
            // choice of headers are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.TelaInsert, nameof(Beltaro) + "."+nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "." + nameof(LcfFormula), (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        public AuthorizationResult Authorize(FormulaImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            // The two nulls send IsAuthorized down the stored-field branch.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the same flow but asks for TelaDelete on the formula resource.
    /// </summary>
    public class LcfFormulaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FormulaImpostoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FormulaImpostoDomainService)) as FormulaImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // With a secure service, even a delete is allowed without calling
            // ValidateAuthorization.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.TelaDelete, nameof(Beltaro) + "."+nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "." + nameof(LcfFormula), (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        public AuthorizationResult Authorize(FormulaImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query checks send AuthorizationType.Query rather than one of the Tela values used by the
    /// write attributes.
    /// </summary>
    public class LcfFormulaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FormulaImpostoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FormulaImpostoDomainService)) as FormulaImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Only the operation type differs from the update check. The resource string and the
            // choice of headers are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, nameof(Beltaro) + "."+nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "." + nameof(LcfFormula), (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        public AuthorizationResult Authorize(FormulaImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The item update check passes the same TelaUpdate type and the same resource string, ending
    /// in LcfFormula, as the formula update attribute.
    /// </summary>
    public class LcfFormulaItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FormulaImpostoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FormulaImpostoDomainService)) as FormulaImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // This resource string matches the formula one, not an item-specific path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.TelaUpdate, nameof(Beltaro) + "."+nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "." + nameof(LcfFormula), (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        public AuthorizationResult Authorize(FormulaImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The item insert check mirrors the formula insert: TelaInsert on the same resource string.
    /// </summary>
    public class LcfFormulaItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FormulaImpostoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FormulaImpostoDomainService)) as FormulaImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.TelaInsert, nameof(Beltaro) + "."+nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "." + nameof(LcfFormula), (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        public AuthorizationResult Authorize(FormulaImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The item delete check mirrors the formula delete: TelaDelete on the same resource string.
    /// </summary>
    public class LcfFormulaItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FormulaImpostoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FormulaImpostoDomainService)) as FormulaImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Only TelaDelete distinguishes this call from the other item checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.TelaDelete, nameof(Beltaro) + "."+nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "." + nameof(LcfFormula), (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        public AuthorizationResult Authorize(FormulaImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The item query check mirrors the formula query: AuthorizationType.Query on the same resource
    /// string.
    /// </summary>
    public class LcfFormulaItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FormulaImpostoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FormulaImpostoDomainService)) as FormulaImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, nameof(Beltaro) + "."+nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "#" + nameof(Beltaro) + "." + nameof(Adm) + "." + nameof(Regra) + "." + nameof(Federado) + "." + nameof(BV) + "." + nameof(FormulaImposto) + "." + nameof(LcfFormula), (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    
        /// <summary>
        /// Returns Allowed for a secure service, and otherwise whatever ValidateAuthorization
        /// gives.
        /// </summary>
        public AuthorizationResult Authorize(FormulaImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
