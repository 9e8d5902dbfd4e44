/*
 * Update, insert and delete operations for LnfNotaFiscalCc entities, each of which authorizes the
 * caller and then passes the entity to ApplyChanges on DbContext with the matching change
 * operation. When the method runs as the service's current operation of the same name, the inline
 * check is skipped and access is left to the attribute on the method. Otherwise the method builds
 * that attribute and calls Authorize with this service. A passed check sets the service's IsSecure
 * flag, and each attribute's IsAuthorized returns Allowed at once while that flag is set, so later
 * operations on the same instance go through without validation.
 */
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    public partial class CartaCorrecaoSaidaDomainService : DomainService, IDataServiceContext
    {
        #region Alteração
        [LnfNotaFiscalCcUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalCc(LnfNotaFiscalCc entity)
        {
            // Once IsSecure is set, by this or any other operation on the same service instance,
            // no check runs here.
            if (!IsSecure)
            {
                // The inline check runs when there is no authorization or service context, or when
                // the current operation has another name, that is, when the method is reached
                // outside its own service operation.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalCc")
                {                
                    var authResult = new LnfNotaFiscalCcUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // A refusal throws DomainException with the result's message, so ApplyChanges
                    // never runs, and IsSecure is set only after an Allowed result.
                    if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Reached after the check passes or is skipped, and the entity is applied to DbContext
            // as an update.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        #endregion
        #region Inserção
        [LnfNotaFiscalCcInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalCc(LnfNotaFiscalCc entity)
        {
            if (!IsSecure)
            {
                // Same rule as in the update, keyed to the operation name InsertLnfNotaFiscalCc.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfNotaFiscalCc")
                {                
                    var authResult = new LnfNotaFiscalCcInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Applies the entity to DbContext as an insert, with the same null second argument as
            // the other operations.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        #endregion
        #region Exclusão
        [LnfNotaFiscalCcDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalCc(LnfNotaFiscalCc entity)
        {
            if (!IsSecure)
            {
                // Same rule, keyed to the operation name DeleteLnfNotaFiscalCc.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalCc")
                {                
                    var authResult = new LnfNotaFiscalCcDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Applies the entity to DbContext as a delete.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
    #region Update

    public class LnfNotaFiscalCcUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and IsAuthorized reads it when it gets no authorization
        /// context, so the value lasts from one call to the other on this instance.
        /// </summary>
        private CartaCorrecaoSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CartaCorrecaoSaidaDomainService)) as CartaCorrecaoSaidaDomainService;

            #region Implementação CustomAttribute
            // A service already marked secure bypasses validation for any kind of operation.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            #endregion
            // The resource key joins namespace, sub-namespace and entity type name with '#'.
            // Headers come from the resolved service, or from ServiceHelper.GetHttpHeaders when no
            // service was found.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CartaCorrecaoSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing a null context makes IsAuthorized use the service stored just above. If
            // Authorize was called without a service, the headers fall back to ServiceHelper.
            return IsAuthorized(null, null);
        }
    }
    #endregion
    #region Insert

    /// <summary>
    /// Same logic as the update attribute, but it validates AuthorizationType.Insert.
    /// </summary>
    public class LnfNotaFiscalCcInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CartaCorrecaoSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CartaCorrecaoSaidaDomainService)) as CartaCorrecaoSaidaDomainService;

            #region Implementação CustomAttribute
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            #endregion
            // Uses the same resource key as the update and delete checks, so only the operation
            // type tells them apart.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CartaCorrecaoSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
    #region Delete

    /// <summary>
    /// Same logic as the update attribute, but it validates AuthorizationType.Delete.
    /// </summary>
    public class LnfNotaFiscalCcDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CartaCorrecaoSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CartaCorrecaoSaidaDomainService)) as CartaCorrecaoSaidaDomainService;

            #region Implementação CustomAttribute
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            #endregion
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CartaCorrecaoSaidaDomainService domainService = null)
        {
            // The service methods create a new attribute for each check, so this stored service
            // belongs to one call only.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
}
