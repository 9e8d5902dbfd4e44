/*
 * Declares one authorization attribute per entity and operation for the
 * ConsultaIntegracaoCaixaLoja domain service. Each attribute returns Allowed when the resolved
 * domain service reports IsSecure; otherwise it hands the decision to
 * BeltaroAutorization.ValidateAuthorization with an AuthorizationType, a '#'-joined key naming the
 * entity, and a set of headers. There are two entry paths. The attribute pipeline calls
 * IsAuthorized with an AuthorizationContext, from which the service is resolved. Code calls
 * Authorize(domainService), which stores the service in the instance field and calls
 * IsAuthorized(null, null) so the field stands in for the context. Headers come from the resolved
 * service, or from ServiceHelper.GetHttpHeaders() when none resolves.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaTotais (Query).
    /// </summary>
    public class ConferenciaTotaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service handed to Authorize. It is read only when IsAuthorized runs
        /// without an AuthorizationContext, and it keeps whatever value the latest Authorize call
        /// passed, null included.
        /// </summary>
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        /// <summary>
        /// Resolves the domain service, returns Allowed early for a secure one, and otherwise
        /// delegates a Query check on ConferenciaTotais to BeltaroAutorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service comes from GetService, and the as cast turns anything
            // that is not a ConsultaIntegracaoCaixaLojaDomainService into null, so a missing
            // service sends the call down the header-based path below. Without a context (the
            // Authorize path), the stored field is used instead.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            // Both conditions must hold, so a null service never reaches IsSecure, and a resolved
            // service with IsSecure false still goes through ValidateAuthorization. Example:
            // Authorize(svc) where svc.IsSecure is true returns Allowed without calling
            // BeltaroAutorization.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // The key joins three '#'-separated parts: the BV namespace, the
            // ConsultaIntegracaoCaixaLoja namespace and the entity's full name; across the classes
            // here only the last part and the AuthorizationType vary. Example: Authorize() with no
            // argument ends here with Query, this key and ServiceHelper.GetHttpHeaders(), because
            // no service resolved.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code check Query permission on ConferenciaTotais outside the attribute pipeline.
        /// Passing a domain service lets its IsSecure flag and Headers drive the result; omitting
        /// it falls back to the headers from ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // Must be assigned before the call below, because IsAuthorized with a null context
            // reads the service only from this field.
            _domainService = domainService;
            // The null context is what routes IsAuthorized to the field; a non-null context would
            // make it ignore the argument given to Authorize.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaTotais (Insert).
    /// </summary>
    public class ConferenciaTotaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the Query attribute: the service stored by Authorize for checks made
        /// without a context.
        /// </summary>
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        /// <summary>
        /// Same resolution and IsSecure shortcut as the Query attribute; only the operation passed
        /// on becomes Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Uses the same key as the ConferenciaTotais Query attribute, so the AuthorizationType
            // argument is the only thing that tells the two checks apart.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // Assigned before IsAuthorized(null, null) so that the null context selects this
            // value.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaTotais (Update).
    /// </summary>
    public class ConferenciaTotaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Update check on ConferenciaTotais, reached whenever no domain service resolves or
            // the resolved one has IsSecure false.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With a secure service this returns Allowed; with null or a service whose IsSecure is
        /// false it returns whatever ValidateAuthorization gives for Update.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaTotais (Delete).
    /// </summary>
    public class ConferenciaTotaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Delete check on ConferenciaTotais. Headers come from the domain service rather than
            // the request helper whenever a service was resolved.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // The field is not cleared after the call, so this instance keeps the service until
            // the next Authorize call replaces it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaCaixasLoja (Query).
    /// </summary>
    public class ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        /// <summary>
        /// Same logic as the ConferenciaTotais attributes; the key's final part now names
        /// ConferenciaCaixasLoja.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Query check keyed on ConferenciaCaixasLoja; its first two '#'-parts match every
            // other key in this file.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixasLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Query check for ConferenciaCaixasLoja, with the same null-context routing through
        /// the field as the other Authorize methods.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaCaixasLoja (Insert).
    /// </summary>
    public class ConferenciaCaixasLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Insert check keyed on ConferenciaCaixasLoja, made only when the IsSecure shortcut
            // above did not return.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixasLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // Stored first so that IsAuthorized, called with a null context, picks it up.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaCaixasLoja (Update).
    /// </summary>
    public class ConferenciaCaixasLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // In the pipeline path the context takes precedence over the field, so a service
            // stored by an earlier Authorize call on this instance is not consulted.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Update check keyed on ConferenciaCaixasLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixasLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaCaixasLoja (Delete).
    /// </summary>
    public class ConferenciaCaixasLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Delete check keyed on ConferenciaCaixasLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixasLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // A null here, the parameter's default, makes the check use
            // ServiceHelper.GetHttpHeaders() rather than a service's Headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaCaixaLancamentoLoja (Query).
    /// </summary>
    public class ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        /// <summary>
        /// Among the five entities in this set, ConferenciaCaixaLancamentoLoja is the only one
        /// given a Query attribute alone; the others also get Insert, Update and Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Query check keyed on ConferenciaCaixaLancamentoLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixaLancamentoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Query check for ConferenciaCaixaLancamentoLoja; a secure service short-circuits
        /// to Allowed exactly as in the other classes.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaVendasLoja (Query).
    /// </summary>
    public class ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        /// <summary>
        /// Same resolution and shortcut as the other attributes, applied to ConferenciaVendasLoja
        /// queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            // The IsSecure shortcut returns before any header lookup, so neither Headers nor
            // ServiceHelper is read for a secure service.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Query check keyed on ConferenciaVendasLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendasLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaVendasLoja (Insert).
    /// </summary>
    public class ConferenciaVendasLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Insert check keyed on ConferenciaVendasLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendasLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same contract as the other Authorize methods: the argument is stored, then IsAuthorized
        /// runs with no context.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaVendasLoja (Update).
    /// </summary>
    public class ConferenciaVendasLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // GetService is consulted only when the pipeline supplied a context; otherwise the
            // field set by Authorize is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Update check keyed on ConferenciaVendasLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendasLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaVendasLoja (Delete).
    /// </summary>
    public class ConferenciaVendasLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Delete check keyed on ConferenciaVendasLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendasLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call on this instance, null included.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaVendaAtendimentoLoja (Query).
    /// </summary>
    public class ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        /// <summary>
        /// Same logic as the other attributes, for queries on ConferenciaVendaAtendimentoLoja.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Query check keyed on ConferenciaVendaAtendimentoLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendaAtendimentoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Query check for ConferenciaVendaAtendimentoLoja; passing the domain service makes
        /// its Headers, not the ambient HTTP headers, go to the validator.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaVendaAtendimentoLoja (Insert).
    /// </summary>
    public class ConferenciaVendaAtendimentoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Insert check keyed on ConferenciaVendaAtendimentoLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendaAtendimentoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaVendaAtendimentoLoja (Update).
    /// </summary>
    public class ConferenciaVendaAtendimentoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Update check keyed on ConferenciaVendaAtendimentoLoja.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendaAtendimentoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            // The field must be set before the call below, which passes no context and so reads
            // the service only from here.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto ConferenciaVendaAtendimentoLoja (Delete).
    /// </summary>
    public class ConferenciaVendaAtendimentoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        /// <summary>
        /// Last of the per-operation attributes; it follows the same resolve, shortcut and delegate
        /// sequence, with Delete as the operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Delete check keyed on ConferenciaVendaAtendimentoLoja; like every key here it ends
            // with the entity's full namespace-qualified name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendaAtendimentoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Delete check for ConferenciaVendaAtendimentoLoja. Example: Authorize(svc) with
        /// svc.IsSecure false returns ValidateAuthorization(Delete, this key, svc.Headers).
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null: the principal is not read, and the missing context sends
            // IsAuthorized to the stored field.
            return IsAuthorized(null, null);
        }
    }

}
