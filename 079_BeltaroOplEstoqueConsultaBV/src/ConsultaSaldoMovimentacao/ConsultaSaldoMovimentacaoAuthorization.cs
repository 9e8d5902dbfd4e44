/*
 * Gates the queries and the update, insert and delete operations of the StkRomaneioItemPendente,
 * StkRomaneioItemData and StkRomaneioItemTipo views with one pattern, repeated in eleven attribute
 * classes. Each class finds the ConsultaSaldoMovimentacaoDomainService in one of two ways: from
 * the framework's AuthorizationContext, or from the instance its public Authorize method stored
 * just before calling IsAuthorized. Every class consults the same StkSaldoSku functional point, so
 * all these views share one permission per kind of operation. The classes differ only in the
 * AuthorizationType passed: MethodInvoke for the two query attributes, and Update, Insert or
 * Delete for the rest.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    // The permission attributes of the screen's views that StkRomaneioItemTipoService.cs does not hold, written like those:
    // allowed once the service is secure, otherwise asked of the central check for the screen's functional point.

    public class StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to Authorize. It is read only when IsAuthorized runs without an
        /// AuthorizationContext, and it stays set on this attribute instance until the next
        /// Authorize call.
        /// </summary>
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, which is the framework's path, the service comes from GetService and
            // the stored field is ignored. The as cast yields null when the context holds no
            // service of this type.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            // The call is allowed outright only when a service was found and IsSecure is true.
            // Otherwise the central check receives MethodInvoke and the functional point, with the
            // service's Headers as headers, or with ServiceHelper.GetHttpHeaders when no service
            // was found. Example: Authorize(null) leaves the field null, so the decision rests on
            // the current request's HTTP headers.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.MethodInvoke, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry for server code. It stores the service first and only then runs IsAuthorized with
        /// a null context, so the stored service is the one consulted; swapping the two lines would
        /// consult the previous call's service.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal is passed as null because neither branch of IsAuthorized reads it.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same resolution and IsSecure shortcut as the pending query attribute. Otherwise the pending
    /// view's updates are checked as Update on the StkSaldoSku functional point.
    /// </summary>
    public class StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Inserts on the pending view: same logic, checked as Insert on the same functional point.
    /// </summary>
    public class StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Deletes on the pending view: same logic, checked as Delete on the same functional point.
    /// </summary>
    public class StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query attribute of StkRomaneioItemData. Like the pending query, it checks MethodInvoke on
    /// the StkSaldoSku functional point, so a user who may query one of these views may query the
    /// other.
    /// </summary>
    public class StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.MethodInvoke, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Updates on the per-day view: same resolution, checked as Update on the StkSaldoSku
    /// functional point.
    /// </summary>
    public class StkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Inserts on the per-day view: same logic, checked as Insert.
    /// </summary>
    public class StkRomaneioItemDataInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Deletes on the per-day view: same logic, checked as Delete.
    /// </summary>
    public class StkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Updates on the per-operation view: same resolution and shortcut, checked as Update on the
    /// same functional point.
    /// </summary>
    public class StkRomaneioItemTipoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Inserts on the per-operation view: same logic, checked as Insert.
    /// </summary>
    public class StkRomaneioItemTipoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Deletes on the per-operation view: same logic, checked as Delete.
    /// </summary>
    public class StkRomaneioItemTipoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoMovimentacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
