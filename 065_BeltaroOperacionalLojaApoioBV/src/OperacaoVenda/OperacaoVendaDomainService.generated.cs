using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Data.Entity;
using System.Transactions;

#if DEBUG
#endif

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{               
        /// <summary>
        /// LjvOperacaoVendaUpdateCustomAuthorizationAutoAttribute - Classe de autorização customizada de registro
        /// </summary>
        
        public class LjvOperacaoVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaInsertCustomAuthorizationAutoAttribute - Classe de autorização customizada de inclusão
        /// </summary>
        
        public class LjvOperacaoVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaDeleteCustomAuthorizationAutoAttribute - Classe de autorização customizada de remoção
        /// </summary>
        
        public class LjvOperacaoVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaQueryCustomAuthorizationAutoAttribute - Classe de autorização customizada de consultas
        /// </summary>
        
        public class LjvOperacaoVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaCondPgtoUpdateCustomAuthorizationAutoAttribute - Classe de autorização customizada de registro
        /// </summary>
        
        public class LjvOperacaoVendaCondPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaCondPgtoInsertCustomAuthorizationAutoAttribute - Classe de autorização customizada de inclusão
        /// </summary>
        
        public class LjvOperacaoVendaCondPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaCondPgtoDeleteCustomAuthorizationAutoAttribute - Classe de autorização customizada de remoção
        /// </summary>
        
        public class LjvOperacaoVendaCondPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaCondPgtoQueryCustomAuthorizationAutoAttribute - Classe de autorização customizada de consultas
        /// </summary>
        
        public class LjvOperacaoVendaCondPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaLojaUpdateCustomAuthorizationAutoAttribute - Classe de autorização customizada de registro
        /// </summary>
        
        public class LjvOperacaoVendaLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaLojaInsertCustomAuthorizationAutoAttribute - Classe de autorização customizada de inclusão
        /// </summary>
        
        public class LjvOperacaoVendaLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaLojaDeleteCustomAuthorizationAutoAttribute - Classe de autorização customizada de remoção
        /// </summary>
        
        public class LjvOperacaoVendaLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaLojaQueryCustomAuthorizationAutoAttribute - Classe de autorização customizada de consultas
        /// </summary>
        
        public class LjvOperacaoVendaLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaTipoClienteUpdateCustomAuthorizationAutoAttribute - Classe de autorização customizada de registro
        /// </summary>
        
        public class LjvOperacaoVendaTipoClienteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaTipoClienteInsertCustomAuthorizationAutoAttribute - Classe de autorização customizada de inclusão
        /// </summary>
        
        public class LjvOperacaoVendaTipoClienteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaTipoClienteDeleteCustomAuthorizationAutoAttribute - Classe de autorização customizada de remoção
        /// </summary>
        
        public class LjvOperacaoVendaTipoClienteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

        /// <summary>
        /// LjvOperacaoVendaTipoClienteQueryCustomAuthorizationAutoAttribute - Classe de autorização customizada de consultas
        /// </summary>
        
        public class LjvOperacaoVendaTipoClienteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoVendaDomainService)) as OperacaoVendaDomainService;

                if (domainService != null && domainService.IsSecure)
                    return AuthorizationResult.Allowed;

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
            private OperacaoVendaDomainService _domainService = null;

            public AuthorizationResult Authorize(OperacaoVendaDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }

        }

}
