/*
 * Eight AuthorizationAttribute subclasses gate query, add, update and delete for
 * PrdTabelaPrecoGrupo and for PrdTabelaPrecoLoja, each tied to one AuthorizationType. All eight
 * send the same PrdTabelaPrecoGrupo resource path, so a Loja attribute and its Grupo counterpart
 * for the same operation reach the same decision. The caller's identity reaches
 * BeltaroAutorization only through HTTP headers, and the principal argument is never read.
 * Authorize keeps its argument in an instance field, and IsAuthorized reads that field only when
 * it is called without a context.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    
    /// <summary>
    /// Update check for price-table group assignments. All eight attributes in this file share one
    /// pattern: a domain service flagged IsSecure skips the permission lookup entirely. Otherwise
    /// the decision comes from BeltaroAutorization for one operation type against one fixed
    /// resource path.
    /// </summary>
    public class PrdTabelaPrecoGrupoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        #region Authorize Methods
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService)) as TabelaPrecoGrupoDomainService;
            // Only a service that was found and whose IsSecure equals true short-circuits. When no
            // service is found, the check always goes on to the permission lookup.
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {return AuthorizationResult.Allowed;}
            // With no service, the headers come from ServiceHelper rather than from the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo", ((domainService == null) 
                        ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Direct entry point for code that checks permission outside the RIA pipeline.
        /// </summary>
        public AuthorizationResult Authorize(TabelaPrecoGrupoDomainService domainService = null)
        {
            // Stored first because IsAuthorized, given a null context, reads the service from this
            // field. The value remains after the call, and passing null clears it.
            _domainService = domainService;
            // Both arguments are null: the principal is unused, and the null context selects the
            // stored service.
            return IsAuthorized(null, null);
        }
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// Read only when IsAuthorized receives a null context.
        /// </summary>
        private TabelaPrecoGrupoDomainService _domainService = null;
        #endregion
    }
    
    /// <summary>
    /// Insert check: the same flow as the update attribute, asking for AuthorizationType.Add.
    /// </summary>
    public class PrdTabelaPrecoGrupoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        #region Authorize Methods
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context that cannot supply a TabelaPrecoGrupoDomainService yields null from the as
            // cast, which leads to the header fallback.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService)) as TabelaPrecoGrupoDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {return AuthorizationResult.Allowed;}
            // Add permission is checked on the same path that the Grupo update uses.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Add, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo", ((domainService == null) 
                        ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Stores the service, then checks with a null context so that the stored service is used.
        /// </summary>
        public AuthorizationResult Authorize(TabelaPrecoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// Holds the last service passed to Authorize on this instance.
        /// </summary>
        private TabelaPrecoGrupoDomainService _domainService = null;
        #endregion
    }
    
    /// <summary>
    /// Delete check, asking for AuthorizationType.Delete.
    /// </summary>
    public class PrdTabelaPrecoGrupoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        #region Authorize Methods
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService)) as TabelaPrecoGrupoDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {return AuthorizationResult.Allowed;}
            // Without a secure service, deletion depends entirely on this call's result.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo", ((domainService == null) 
                        ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Calling Authorize with no argument means there is no IsSecure bypass, and the headers
        /// come from ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(TabelaPrecoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// Overwritten by each Authorize call on this instance.
        /// </summary>
        private TabelaPrecoGrupoDomainService _domainService = null;
        #endregion
    }
    
    /// <summary>
    /// Query check, asking for AuthorizationType.Query.
    /// </summary>
    public class PrdTabelaPrecoGrupoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        #region Authorize Methods
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService)) as TabelaPrecoGrupoDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {return AuthorizationResult.Allowed;}
            // Reads are checked on the same path as the writes, with their own operation type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo", ((domainService == null) 
                        ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Lets code outside the pipeline test query permission.
        /// </summary>
        public AuthorizationResult Authorize(TabelaPrecoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// Read only on the null-context path.
        /// </summary>
        private TabelaPrecoGrupoDomainService _domainService = null;
        #endregion
    }
    
    /// <summary>
    /// Update check for PrdTabelaPrecoLoja. It still resolves TabelaPrecoGrupoDomainService.
    /// </summary>
    public class PrdTabelaPrecoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        #region Authorize Methods
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService)) as TabelaPrecoGrupoDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {return AuthorizationResult.Allowed;}
            // Same type, path and headers as the Grupo update, so both give the same answer for a
            // caller.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo", ((domainService == null) 
                        ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Stores the service for the null-context check that follows.
        /// </summary>
        public AuthorizationResult Authorize(TabelaPrecoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// Set only through Authorize.
        /// </summary>
        private TabelaPrecoGrupoDomainService _domainService = null;
        #endregion
    }
    
    /// <summary>
    /// Insert check for PrdTabelaPrecoLoja, using AuthorizationType.Add.
    /// </summary>
    public class PrdTabelaPrecoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        #region Authorize Methods
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService)) as TabelaPrecoGrupoDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {return AuthorizationResult.Allowed;}
            // Permission is checked under the Grupo resource path, not a Loja-specific one.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Add, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo", ((domainService == null) 
                        ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// The stored service decides both the IsSecure bypass and the header source.
        /// </summary>
        public AuthorizationResult Authorize(TabelaPrecoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// Keeps the last service passed to Authorize on this instance.
        /// </summary>
        private TabelaPrecoGrupoDomainService _domainService = null;
        #endregion
    }
    
    /// <summary>
    /// Delete check for PrdTabelaPrecoLoja, using AuthorizationType.Delete.
    /// </summary>
    public class PrdTabelaPrecoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        #region Authorize Methods
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService)) as TabelaPrecoGrupoDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {return AuthorizationResult.Allowed;}
            // Shares the resource path with the Grupo delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo", ((domainService == null) 
                        ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Passing null clears any service stored by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(TabelaPrecoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// Read only when IsAuthorized gets no context.
        /// </summary>
        private TabelaPrecoGrupoDomainService _domainService = null;
        #endregion
    }
    
    /// <summary>
    /// Query check for PrdTabelaPrecoLoja, using AuthorizationType.Query.
    /// </summary>
    public class PrdTabelaPrecoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        #region Authorize Methods
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService)) as TabelaPrecoGrupoDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {return AuthorizationResult.Allowed;}
            // Loja reads are checked against the Grupo resource path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo#Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo", ((domainService == null) 
                        ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Entry point for checks outside the pipeline, using the given service or the
        /// ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(TabelaPrecoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// Remains set between calls on this instance.
        /// </summary>
        private TabelaPrecoGrupoDomainService _domainService = null;
        #endregion
    }
}
