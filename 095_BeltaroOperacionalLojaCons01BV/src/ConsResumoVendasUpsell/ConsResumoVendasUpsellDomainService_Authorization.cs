namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{


    /// <summary>
    /// Classe que realiza a autorização para o método Delete do entidade VResumoVendas_TipoPagamentoPorTerminal
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        /// <summary>
        /// Holds the domain service that supplies IsSecure and Headers.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;


        /// <summary>
        /// Allows the call when the service is marked secure. Otherwise the central rules decide
        /// the Delete on this resource, using the service headers when a service is known and the
        /// live HTTP headers when it is not.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A service marked IsSecure is allowed at once, without consulting the central rules
            // or reading any headers.
            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // The resource key joins three parts with "#", giving
            // "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro".
            // Every check in this file uses this same key, so the three entities are judged
            // against one resource and only the operation type differs.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Passing null clears it, and because IsAuthorized then gets a null context, the
            // lookup finds nothing and the check falls back to the current HTTP request
            // headers.
            _domainService = domainService;
            // Principal and context are passed as null. The decision rests only on the stored
            // service and its headers, not on the caller identity.
            return IsAuthorized(null, null);
        }
        

        
    }
    



    /// <summary>
    /// Classe que realiza a autorização para o método Query do entidade VResumoVendas_TipoPagamentoPorTerminal
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        private ConsResumoVendasUpsellDomainService _domainService = null;


        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // Same resource key as every other check here, with the operation type set to Query.
            // When no service can be resolved, the headers come from the current HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Lets a caller supply a service whose Headers are used for the decision.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        

        
    }
    



    /// <summary>
    /// Classe que realiza a autorização para o método Update do entidade VResumoVendas_Venda
    /// </summary>
    public class VResumoVendas_VendaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        private ConsResumoVendasUpsellDomainService _domainService = null;


        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service skips the central check for updates as well.
            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // Update is checked against the shared VResumoVendasFiltro resource key, not against a
            // key named after VResumoVendas_Venda.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Null means the request headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        

        
    }
    





    /// <summary>
    /// Classe que realiza a autorização para o método Insert do entidade VResumoVendas_Venda
    /// </summary>
    public class VResumoVendas_VendaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        private ConsResumoVendasUpsellDomainService _domainService = null;


        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The as-cast yields null when the context holds no service of this type. The
            // service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service bypasses the Insert check.
            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // Insert uses the shared resource key, and headers come from the service when present
            // and from the HTTP request otherwise.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Null means the request headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        

        
    }
    



    /// <summary>
    /// Classe que realiza a autorização para o método Delete do entidade VResumoVendas_Venda
    /// </summary>
    public class VResumoVendas_VendaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        private ConsResumoVendasUpsellDomainService _domainService = null;


        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // Delete on VResumoVendas_Venda resolves to the same key as Delete on the other
            // entities, so one grant covers all of them.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Null means the request headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        

        
    }
    



    /// <summary>
    /// Classe que realiza a autorização para o método Query do entidade VResumoVendas_Venda
    /// </summary>
    public class VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        private ConsResumoVendasUpsellDomainService _domainService = null;


        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // Query on VResumoVendas_Venda is decided on the shared key, with service headers
            // taking priority over the HTTP request headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Null means the request headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        

        
    }
    



    /// <summary>
    /// Classe que realiza a autorização para o método Update do entidade VResumoVendas_Vendedor
    /// </summary>
    public class VResumoVendas_VendedorUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        private ConsResumoVendasUpsellDomainService _domainService = null;


        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // Update on VResumoVendas_Vendedor is decided on the shared key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Null means the request headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        

        
    }
    





    /// <summary>
    /// Classe que realiza a autorização para o método Insert do entidade VResumoVendas_Vendedor
    /// </summary>
    public class VResumoVendas_VendedorInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        private ConsResumoVendasUpsellDomainService _domainService = null;


        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // Insert on VResumoVendas_Vendedor is decided on the shared key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Null means the request headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        

        
    }
    



    /// <summary>
    /// Classe que realiza a autorização para o método Delete do entidade VResumoVendas_Vendedor
    /// </summary>
    public class VResumoVendas_VendedorDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        private ConsResumoVendasUpsellDomainService _domainService = null;


        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // Delete on VResumoVendas_Vendedor is decided on the shared key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Null means the request headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        

        
    }
    



    /// <summary>
    /// Classe que realiza a autorização para o método Query do entidade VResumoVendas_Vendedor
    /// </summary>
    public class VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        private ConsResumoVendasUpsellDomainService _domainService = null;


        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
                
            // Query on VResumoVendas_Vendedor is decided on the shared key. A secure service never
            // reaches this line.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Método para ser acionado para realizar a autorização, através dele também é possível persolanizar Headers, que serão utilizados na hora da autorização.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna a validação da autorização, requer o acesso ou não.</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Null means the request headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        

        
    }
    

}
