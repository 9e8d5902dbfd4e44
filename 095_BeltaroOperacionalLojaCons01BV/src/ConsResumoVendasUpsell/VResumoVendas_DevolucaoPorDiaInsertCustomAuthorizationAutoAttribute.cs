/*
 * Declares one authorization attribute for each view and operation of the ConsResumoVendasUpsell
 * domain service; every class runs the same check and differs only in the AuthorizationType it
 * sends. Each check first finds the domain service: from the authorization context the framework
 * passes or, when that context is null, from a private field that the class's own Authorize
 * overload sets just before it calls IsAuthorized. A non-null service whose IsSecure is true is
 * allowed at once. Otherwise BeltaroAutorization.ValidateAuthorization decides, given the
 * operation type, a resource string shared by every class, and headers taken from the service or,
 * with no service, from ServiceHelper.GetHttpHeaders. The principal argument is never read.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using Beltaro.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.OleDb;
using Microsoft.AnalysisServices.AdomdClient;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>
    /// Guards Insert on the DevolucaoPorDia view. When the framework runs it through the base
    /// attribute's Authorize(principal, context), the context branch below is taken and the stored
    /// field is ignored.
    /// </summary>
    public class VResumoVendas_DevolucaoPorDiaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        /// <summary>
        /// Returns Allowed at once for a secure service; otherwise it returns whatever
        /// ValidateAuthorization yields, so the shape of a denial is decided there, not here. The
        /// principal parameter plays no part in the result.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The as cast also yields null when the context returns a service of another type. The
            // service comes from this check's own context; without a context (as from Authorize)
            // the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // Both tests are needed: with a null service, short-circuit evaluation skips the
            // IsSecure read, and the request falls through to the header-based check.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Example: called from Authorize() with no argument, domainService is null, so the
            // headers come from ServiceHelper.GetHttpHeaders(); with a service whose IsSecure is
            // false, that service's own Headers are sent instead.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code that already holds the service. Passing the service lets the
        /// IsSecure shortcut and its Headers apply without any authorization context.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // The field has to be written before the call, because IsAuthorized reads it only
            // through the null-context branch. The value stays set after this method returns.
            _domainService = domainService;
            // The null context is what sends IsAuthorized to the stored field; the null principal
            // has no effect because it is never read.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the Insert attribute above, but it asks ValidateAuthorization for
    /// AuthorizationType.Delete on the DevolucaoPorDia view.
    /// </summary>
    public class VResumoVendas_DevolucaoPorDiaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service handed to Authorize. It is null until Authorize runs, and a later
        /// Authorize call made without an argument sets it back to null.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // When a context is present, GetService alone decides. If it finds nothing of this
            // service type, domainService is null even if the field was set earlier.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service ends the check here, before any header is read.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Reached only when there is no service or the service is not secure.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overload distinct from the base attribute's Authorize(principal, context); it skips the
        /// context entirely and relies on the field.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call on this same attribute instance.
            _domainService = domainService;
            // The service stored on the line above is what IsAuthorized reads, because no context
            // is passed.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the DevolucaoPorDia view.
    /// </summary>
    public class VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Read by IsAuthorized only when no authorization context is given.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Precedence: a non-null context wins over the stored field, so the field matters only
            // for calls that come through Authorize below.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service short-circuits here, so both ValidateAuthorization and the header
            // lookup are skipped for it.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // The resource string is the same in every class here; only this first argument
            // separates Query from the other operations.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The default argument lets callers that have no service invoke the check with
        /// Authorize().
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Stores null when called without an argument, which forces the ServiceHelper header
            // path.
            _domainService = domainService;
            // Passing no context is what routes the lookup to _domainService.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for the DevolucaoPorOperador view; it sends AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_DevolucaoPorOperadorUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Filled by Authorize; an attribute instance used only through the framework leaves it
        /// null.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        /// <summary>
        /// Returns Allowed for a secure service and otherwise passes on the result of the Update
        /// validation unchanged.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If the context is non-null but holds no service of this type, the as cast leaves
            // domainService null, and headers come from ServiceHelper.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // IsSecure is read only after the null test, so a missing service never reaches this
            // property.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Header choice, traced: a service whose IsSecure is false supplies
            // domainService.Headers; a missing service leads to ServiceHelper.GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling this with no argument stores null, which sends the check down the header lookup
        /// through ServiceHelper.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Writes the field before IsAuthorized runs, since that method cannot receive the
            // service any other way here.
            _domainService = domainService;
            // Takes the null-context branch, so the field just written decides the outcome.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the DevolucaoPorOperador view.
    /// </summary>
    public class VResumoVendas_DevolucaoPorOperadorInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the classes above: the service used when IsAuthorized gets no context.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // With a context the field is never consulted, even when GetService returns nothing.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A non-secure service still reaches ValidateAuthorization, carrying its own Headers.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Insert; the resource string and header choice match the
            // other classes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets a caller run the Insert check directly, optionally with the service in hand.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // The service stays stored on this instance after the call, until the next Authorize
            // replaces it.
            _domainService = domainService;
            // Returns exactly what IsAuthorized returns.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the DevolucaoPorOperador view.
    /// </summary>
    public class VResumoVendas_DevolucaoPorOperadorDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Null by default; set only through Authorize.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The context lookup and the stored field are alternatives, never combined.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service is allowed no matter which operation type this class would send.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Reached only without a secure service; the Delete type is the one difference from
            // the Insert class above.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Skips the framework's context path; the argument becomes the service used for the check.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Store first, then check; reversing the two lines would make IsAuthorized read the
            // previous value.
            _domainService = domainService;
            // Both arguments null: no principal is needed, and the missing context selects the
            // field.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the DevolucaoPorOperador view.
    /// </summary>
    public class VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Read only on the null-context branch of IsAuthorized.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Example: the framework passes a context holding a secure service, so the next test
            // returns Allowed without reading the field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // Short-circuits before any header is gathered.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Query request with headers from the service when one was found, else from the
            // current HTTP request via ServiceHelper.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// An Authorize call with no argument on a previously used instance clears the stored
        /// service.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Assignment needed because IsAuthorized has no parameter that carries the service.
            _domainService = domainService;
            // The result of the Query check on the stored service.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for the DevolucaoPorTerminal view.
    /// </summary>
    public class VResumoVendas_DevolucaoPorTerminalUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize for the context-less check.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A null context selects _domainService; otherwise the context's service, or null if
            // it has none.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // An IsSecure of true allows the Update without consulting ValidateAuthorization.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Update with the shared resource string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Update check; supply the service so that its IsSecure and Headers take effect.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Replaces whatever the field held before.
            _domainService = domainService;
            // Runs through the null-context branch, which reads the field just set.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the DevolucaoPorTerminal view.
    /// </summary>
    public class VResumoVendas_DevolucaoPorTerminalInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Starts as null, so a framework-driven check never sees a stale service unless Authorize
        /// was called on this instance.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Context first, stored field second, as in every attribute here.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A missing service skips the IsSecure read and goes to validation.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Insert; the headers follow the same null-service rule as
            // elsewhere.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The optional parameter defaults to null, which leads to the ServiceHelper headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Must precede the call below, since IsAuthorized reads the field.
            _domainService = domainService;
            // The principal is passed as null because IsAuthorized never reads it.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the DevolucaoPorTerminal view.
    /// </summary>
    public class VResumoVendas_DevolucaoPorTerminalDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and kept on the instance after the call returns.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // When the context is present but the as cast fails, domainService is null and the
            // stored field is ignored.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // Returns Allowed for a secure service before any Delete validation.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Delete request; a not-secure service contributes its Headers, no service means
            // ServiceHelper.GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets a caller run the Delete check with a service it already holds.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // The stored value is what the null-context branch reads.
            _domainService = domainService;
            // Result comes straight from IsAuthorized.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the DevolucaoPorTerminal view.
    /// </summary>
    public class VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Used only by the context-less path that Authorize takes.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // Both conditions must hold for the shortcut; a null service or an IsSecure of false
            // goes on to validation.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Query together with the shared resource string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry for the Query check without an authorization context.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Later calls on this instance overwrite this value.
            _domainService = domainService;
            // Null context means the field decides which service, if any, is checked.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for the FaixaHoraria view.
    /// </summary>
    public class VResumoVendas_FaixaHorariaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize for the check below.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A context supplied by the framework takes precedence over the field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service returns Allowed here.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Update; with no service, the headers come from
            // ServiceHelper.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the Update check directly, optionally given the service.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Set before the call so that IsAuthorized can find it.
            _domainService = domainService;
            // Null context routes the check to the stored service.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the FaixaHoraria view.
    /// </summary>
    public class VResumoVendas_FaixaHorariaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize assigns it.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // GetService result or stored field, chosen by whether the context is null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A non-null, secure service ends the check with Allowed.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Insert with headers chosen by the null-service rule.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With no argument, the check runs on ServiceHelper headers and never takes the IsSecure
        /// shortcut.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Overwrites any earlier stored service.
            _domainService = domainService;
            // Returns the result of the Insert check.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the FaixaHoraria view.
    /// </summary>
    public class VResumoVendas_FaixaHorariaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Read only when IsAuthorized receives no context.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Same lookup order as every class here: context first, then the field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service bypasses the Delete validation.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Delete using the shared resource string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Delete check for callers outside the framework's context path.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // The stored value persists on this instance after the call.
            _domainService = domainService;
            // Null context sends IsAuthorized to the value just stored.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the FaixaHoraria view.
    /// </summary>
    public class VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; stays null when only the framework calls this attribute.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If the context lacks this service type, domainService is null, and validation uses
            // the ServiceHelper headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service returns Allowed without any header lookup.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // The same Query request as for the other views.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the Query check, with the service if the caller supplies one.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Must be assigned before the call, since the service reaches IsAuthorized only
            // through this field.
            _domainService = domainService;
            // Returns the Query decision for the stored service.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for the Kit view.
    /// </summary>
    public class VResumoVendas_KitUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Service kept for the null-context path.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A context from the framework overrides the stored field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service is allowed at once.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Update; a not-secure service supplies its own Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Update check; the argument defaults to null.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Replaces any service left by an earlier call.
            _domainService = domainService;
            // Null context makes IsAuthorized use the value stored on the line above.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the Kit view.
    /// </summary>
    public class VResumoVendas_KitInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Starts null and is changed only by Authorize.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Chooses the context's service when a context exists, else the stored one.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A missing service skips the IsSecure read and continues to validation.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Insert with the shared resource string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets a caller run the Insert check without an authorization context.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Stored before the check, because IsAuthorized reads it from the field.
            _domainService = domainService;
            // Returns the Insert decision.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the Kit view.
    /// </summary>
    public class VResumoVendas_KitDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for the check when no context is given.
        /// </summary>
        private ConsResumoVendasUpsellDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // With a non-null context, only GetService supplies the service; the field is not a
            // fallback.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

            // A secure service is allowed before the Delete validation runs.
            if (domainService != null && domainService.IsSecure) 
              return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Sends AuthorizationType.Delete; headers come from the service or, with none, from
            // ServiceHelper.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, 
                                                                              @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", 
                                                                              domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Delete check; calling it with no argument clears any stored service.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
        {
            // Assigned first, so the call below sees this service.
            _domainService = domainService;
            // The null context routes the check to _domainService, and its result is returned
            // unchanged.
            return IsAuthorized(null, null);
        }
    }
}
