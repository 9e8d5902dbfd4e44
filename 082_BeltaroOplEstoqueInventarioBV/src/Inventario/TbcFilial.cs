namespace Beltaro.Opl.Estoque.Inventario.BV.Inventario
{
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    /// <summary>
    /// Classe que cont√©m os m√©todos de autoriza√ß√£o da VA TbcFilial para Altera√ß√£o.
    /// </summary>
    public class TbcFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Propriedades Internas
        /// <summary>
        /// Dom√≠nio atribuido a atribute.
        /// </summary>
        private InventarioDomainService _domainService = null;
        #endregion

        #region M√©todos
        /// <summary>
        /// Valida se o usu√°rio corrente possui acesso a VA para Alterar.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autoriza√ß√£o corrente.</param>
        /// <returns> True se o usu√°rio possui acesso, False caso contr√°rio.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioDomainService)) as InventarioDomainService;
            // A service already marked as secure is let through with no call to the central store.
            // The store is reached only when no service was found or IsSecure is false.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The key joins assembly, namespace and type with '#' and names the TbcFilial resource
            // in the store. It must match the key the store holds for this resource, or the check
            // will not apply to it. The headers come from the domain service when there is one,
            // otherwise from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.Inventario#Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Valida se o usu√°rio corrente possui acesso a VA para Alterar.
        /// </summary>
        /// <param name="domainService">Dom√≠nio de Autoriza√ß√£o.</param>
        /// <returns> True se o usu√°rio possui acesso, False caso contr√°rio.</returns>
        public AuthorizationResult Authorize(InventarioDomainService domainService = null)
        {
            // With null, the check finds no service and falls back to the HTTP headers of the
            // current request.
            _domainService = domainService;
            // Both arguments are null, so the check relies on the field set just above.
            return IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// Classe que cont√©m os m√©todos de autoriza√ß√£o da VA TbcFilial para Adi√ß√£o.
    /// </summary>
    public class TbcFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Propriedades Internas
        /// <summary>
        /// Dom√≠nio atribuido a atribute.
        /// </summary>
        private InventarioDomainService _domainService = null;
        #endregion

        #region M√©todos
        /// <summary>
        /// Valida se o usu√°rio corrente possui acesso a VA para Adi√ß√£o.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autoriza√ß√£o corrente.</param>
        /// <returns> True se o usu√°rio possui acesso, False caso contr√°rio.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioDomainService)) as InventarioDomainService;
            // A secure service skips the insert check entirely.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The key is the same as in the other TbcFilial checks. Only AuthorizationType.Insert
            // tells this check apart.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.Inventario#Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Valida se o usu√°rio corrente possui acesso a VA para Adi√ß√£o.
        /// </summary>
        /// <param name="domainService">Dom√≠nio de Autoriza√ß√£o.</param>
        /// <returns> True se o usu√°rio possui acesso, False caso contr√°rio.</returns>
        public AuthorizationResult Authorize(InventarioDomainService domainService = null)
        {
            // Replaces any kept service, null included, before checking.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// Classe que cont√©m os m√©todos de autoriza√ß√£o da VA TbcFilial para Exclus√£o.
    /// </summary>
    public class TbcFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Propriedades Internas
        /// <summary>
        /// Dom√≠nio atribuido a atribute.
        /// </summary>
        private InventarioDomainService _domainService = null;
        #endregion

        #region M√©todos
        /// <summary>
        /// Valida se o usu√°rio corrente possui acesso a VA para Exclus√£o.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autoriza√ß√£o corrente.</param>
        /// <returns> True se o usu√°rio possui acesso, False caso contr√°rio.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioDomainService)) as InventarioDomainService;
            // A secure service skips the delete check entirely.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Only AuthorizationType.Delete differs from the other TbcFilial checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.Inventario#Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Valida se o usu√°rio corrente possui acesso a VA para Exclus√£o.
        /// </summary>
        /// <param name="domainService">Dom√≠nio de Autoriza√ß√£o.</param>
        /// <returns> True se o usu√°rio possui acesso, False caso contr√°rio.</returns>
        public AuthorizationResult Authorize(InventarioDomainService domainService = null)
        {
            // Replaces any kept service, null included, before checking.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// Classe que cont√©m os m√©todos de autoriza√ß√£o da VA TbcFilial para Consulta.
    /// </summary>
    public class TbcFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Propriedades Internas
        /// <summary>
        /// Dom√≠nio atribuido a atribute.
        /// </summary>
        private InventarioDomainService _domainService = null;
        #endregion

        #region M√©todos
        /// <summary>
        /// Valida se o usu√°rio corrente possui acesso a VA para Consultar.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autoriza√ß√£o corrente.</param>
        /// <returns> True se o usu√°rio possui acesso, False caso contr√°rio.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioDomainService)) as InventarioDomainService;
            // A secure service skips the query check entirely.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Only AuthorizationType.Query differs from the other TbcFilial checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.Inventario#Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Valida se o usu√°rio corrente possui acesso a VA para Consultar.
        /// </summary>
        /// <param name="domainService">Dom√≠nio de Autoriza√ß√£o.</param>
        /// <returns> True se o usu√°rio possui acesso, False caso contr√°rio.</returns>
        public AuthorizationResult Authorize(InventarioDomainService domainService = null)
        {
            // Replaces any kept service, null included, before checking.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }
}
