using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    #region Métodos de Autorização          

    #region StkRomaneioItem2QueryCustomAuthorizationAuto
    /// <summary>
    /// Applied to the query operation for packing-list items. It lets IsSecure services through and
    /// checks Query rights otherwise. Each attribute in this file follows the same three steps:
    /// resolve the service, allow secure calls, validate headers.
    /// </summary>
    public class StkRomaneioItem2QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
/// <summary>
/// This is cached per attribute instance and shared by every call on that instance, both framework
/// calls and direct Authorize calls.
/// </summary>
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up only while no service is held. Once one is stored, later
            // calls on the same attribute instance keep using it and ignore the context they are
            // given. A null context, as passed by Authorize, leaves the field as it was.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            // Only a service that reports IsSecure skips the rights check. A null service, or one
            // with IsSecure false, always goes on to validation against headers.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Headers come from the resolved service when there is one. Otherwise they are read
            // from the current HTTP request, so a call with no service and no request context has
            // only those ambient headers to go on.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// This entry point lets code call the same check directly without the hosting pipeline. It
        /// returns the same AuthorizationResult the framework would get.
        /// </summary>
        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // This replaces any service cached by an earlier call, including with null. Passing
             // null therefore forces the header lookup through ServiceHelper.GetHttpHeaders rather
             // than a previously stored service.
             _domainService = domainService;
            // Both arguments are null because the principal is never read, and a null context
            // keeps the service just assigned from being replaced.
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkRomaneioItemPendenteUpdateCustomAuthorizationAuto
    /// <summary>
    /// Applied to updates of pending packing-list items, and checks Update rights.
    /// </summary>
    public class StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup rule as the other attributes: a service cached by an earlier call wins
            // over the context.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Only the AuthorizationType differs between attributes. The resource key passed to
            // the validator is the same string in every class here.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkRomaneioItemPendenteInsertCustomAuthorizationAuto
    /// <summary>
    /// Applied to inserts of pending packing-list items, and checks Insert rights.
    /// </summary>
    public class StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkRomaneioItemPendenteDeleteCustomAuthorizationAuto
    /// <summary>
    /// Applied to deletes of pending packing-list items, and checks Delete rights.
    /// </summary>
    public class StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkRomaneioItemPendenteQueryCustomAuthorizationAuto
    /// <summary>
    /// Applied to queries of pending packing-list items, and checks Query rights.
    /// </summary>
    public class StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // GetService returns null when the context has no ExtratoMovimentacaoDomainService,
            // and the as cast also yields null for any other type. Either way the check falls
            // through to header validation.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // A null argument clears the cached service, so a direct call never reuses a service
             // from a previous request.
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkSaldoSkuUpdateCustomAuthorizationAuto
    /// <summary>
    /// Applied to updates of SKU balances, and checks Update rights.
    /// </summary>
    public class StkSaldoSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkSaldoSkuInsertCustomAuthorizationAuto
    /// <summary>
    /// Applied to inserts of SKU balances, and checks Insert rights.
    /// </summary>
    public class StkSaldoSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkSaldoSkuDeleteCustomAuthorizationAuto
    /// <summary>
    /// Applied to deletes of SKU balances, and checks Delete rights.
    /// </summary>
    public class StkSaldoSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkSaldoSkuQueryCustomAuthorizationAuto
    /// <summary>
    /// Applied to queries of SKU balances, and checks Query rights.
    /// </summary>
    public class StkSaldoSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            // IsSecure is read on every call, so a cached service can allow one call and require
            // validation on the next if its flag changes.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #endregion

}
