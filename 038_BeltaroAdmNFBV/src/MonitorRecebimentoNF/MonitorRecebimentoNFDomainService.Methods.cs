/*
 * Guards create, read, update and delete operations on note-entry entities of a domain service by
 * pairing authorization attributes with domain methods that also run those checks themselves. Each
 * attribute resolves the service either from the framework's authorization context or from a field
 * set by Authorize. It grants access outright when the service's IsSecure flag is true; otherwise
 * it asks BeltaroAutorization to validate one operation type against a fixed resource key, using
 * the service's headers or, with no service, ServiceHelper's HTTP headers. The domain methods run
 * the same check by hand when the framework has not, then set IsSecure, which lets every later
 * check on that service instance pass.
 */
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Update check for the LnfNotaFiscalEntrada resource. The framework can evaluate it as an
    /// attribute on a domain operation, or code can call Authorize directly.
    /// </summary>
    public class LnfNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize. It is read only when IsAuthorized gets a null
        /// context, which happens on the Authorize path. Each domain method below creates a new
        /// attribute instance per call, so this field is not shared across calls.
        /// </summary>
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            // IsSecure short-circuits to Allowed. For example, after a domain method has passed
            // one check and set IsSecure, this returns Allowed without calling
            // ValidateAuthorization. If the context lookup finds no service, the headers come from
            // ServiceHelper.
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs this check outside the framework's pipeline and returns the result without
        /// throwing. Callers decide what to do when it is not Allowed.
        /// </summary>
        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            // Passing null makes the check below read headers from ServiceHelper instead of
            // from a service instance.
            _domainService = domainService;

            // Both arguments are null: the principal is never read here, and a null context is the
            // signal to use the stored _domainService.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the Update check, but it validates AuthorizationType.Insert against the same
    /// resource key.
    /// </summary>
    public class LnfNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context supplies the service during framework evaluation. On the Authorize path
            // the context is null, so the stored field is used instead.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the check with a null context, so the headers come from this
        /// service or, if null, from ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant of the LnfNotaFiscalEntrada check, with the same service resolution and the
    /// same IsSecure shortcut.
    /// </summary>
    public class LnfNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query variant: validates AuthorizationType.Query against the same resource key.
    /// </summary>
    public class LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            // A read check is also skipped once IsSecure is true on the resolved service.
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check declared for the PorFornecedor entity. The resource key passed to
    /// ValidateAuthorization is the same LnfNotaFiscalEntrada string the classes above use, so it
    /// grants or denies alongside them.
    /// </summary>
    public class LnfNotaFiscalEntradaPorFornecedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the PorFornecedor entity. It uses the same flow and resource key as the
    /// Insert check above.
    /// </summary>
    public class LnfNotaFiscalEntradaPorFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the PorFornecedor entity. It uses the same flow and resource key.
    /// </summary>
    public class LnfNotaFiscalEntradaPorFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the PorFornecedor entity. It uses the same flow and resource key.
    /// </summary>
    public class LnfNotaFiscalEntradaPorFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check declared for the item entity. It validates Update against the
    /// LnfNotaFiscalEntrada resource key.
    /// </summary>
    public class LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check declared for the item entity. It validates Insert against the
    /// LnfNotaFiscalEntrada resource key.
    /// </summary>
    public class LnfNotaFiscalItemEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            return domainService?.IsSecure == true ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }


    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext
    {
        #region Methods
        /// <summary>
        /// Deletes an item-without-fiscal-item record after authorizing the call. The change is
        /// applied through the entity's ApplyChanges together with its parent LnfNotaFiscalEntrada.
        /// </summary>
        [Delete]
        [LnfNotaFiscalItemEntradaSemItemFiscalDeleteCustomAuthorizationAuto]
        public void DeleteLnfNotaFiscalItemEntradaSemItemFiscal(LnfNotaFiscalItemEntradaSemItemFiscal entity)
        {
            // The manual check runs only when the service is not already marked secure and this
            // method is not the operation the framework is executing. In that case the framework
            // has not evaluated the attribute above for this call. Example: if this runs during an
            // operation named something else, the Name comparison fails the match, so the check
            // runs here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation == null || ServiceContext.Operation.Name != nameof(DeleteLnfNotaFiscalItemEntradaSemItemFiscal)))
            {
                // A fresh attribute is given this service, so its headers come from this instance.
                AuthorizationResult result = new LnfNotaFiscalItemEntradaSemItemFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                // A denial becomes a DomainException carrying the validator's message, and nothing
                // is applied.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Marking the instance secure makes later guarded methods on it, and every
                // attribute that resolves to it, skip validation.
                IsSecure = true;
            }

            // The child change is skipped only when the change set is deleting the parent too.
            // Example: if the submitted set deletes the parent LnfNotaFiscalEntrada,
            // GetChangeOperation returns Delete and nothing is applied here. If the parent or the
            // ChangeSet is null, the change is applied.
            if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
            {
                // Passes the data context, the Delete operation and the parent entity. The second
                // argument is null.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
            }
        }

        /// <summary>
        /// Only authorizes the update; no change is applied to the entity in this method.
        /// </summary>
        [Update]
        [CfopNaoRelacionadoUpdateCustomAuthorizationAuto]
        public void UpdateCfopNaoRelacionado(CfopNaoRelacionado entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation == null || ServiceContext.Operation.Name != nameof(UpdateCfopNaoRelacionado)))
            {
                AuthorizationResult result = new CfopNaoRelacionadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
        }

        /// <summary>
        /// Only authorizes the insert. The entity is not written here.
        /// </summary>
        [Insert]
        [CfopNaoRelacionadoInsertCustomAuthorizationAuto]
        public void InsertCfopNaoRelacionado(CfopNaoRelacionado entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation == null || ServiceContext.Operation.Name != nameof(InsertCfopNaoRelacionado)))
            {
                AuthorizationResult result = new CfopNaoRelacionadoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
        }

        /// <summary>
        /// Only authorizes the delete. The entity is not removed here.
        /// </summary>
        [Delete]
        [CfopNaoRelacionadoDeleteCustomAuthorizationAuto]
        public void DeleteCfopNaoRelacionado(CfopNaoRelacionado entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation == null || ServiceContext.Operation.Name != nameof(DeleteCfopNaoRelacionado)))
            {
                AuthorizationResult result = new CfopNaoRelacionadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
        }

        /// <summary>
        /// Updates a repeated-purpose item. It uses the same guard and parent-deletion rule as the
        /// item delete method.
        /// </summary>
        [Update]
        [LnfNotaFiscalItemEntradaFinalidadeRepetidaUpdateCustomAuthorizationAuto]
        public void UpdateLnfNotaFiscalItemEntradaFinalidadeRepetida(LnfNotaFiscalItemEntradaFinalidadeRepetida entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation == null || ServiceContext.Operation.Name != nameof(UpdateLnfNotaFiscalItemEntradaFinalidadeRepetida)))
            {
                AuthorizationResult result = new LnfNotaFiscalItemEntradaFinalidadeRepetidaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            // An update is dropped when the parent note is being deleted in the same change set.
            if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
            }
        }

        /// <summary>
        /// Inserts a repeated-purpose item. The insert is applied with its parent unless that
        /// parent is being deleted in this change set.
        /// </summary>
        [Insert]
        [LnfNotaFiscalItemEntradaFinalidadeRepetidaInsertCustomAuthorizationAuto]
        public void InsertLnfNotaFiscalItemEntradaFinalidadeRepetida(LnfNotaFiscalItemEntradaFinalidadeRepetida entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation == null || ServiceContext.Operation.Name != nameof(InsertLnfNotaFiscalItemEntradaFinalidadeRepetida)))
            {
                AuthorizationResult result = new LnfNotaFiscalItemEntradaFinalidadeRepetidaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
            }
        }

        /// <summary>
        /// Deletes a repeated-purpose item. If the parent's own deletion is in the change set, this
        /// child delete is not applied separately.
        /// </summary>
        [Delete]
        [LnfNotaFiscalItemEntradaFinalidadeRepetidaDeleteCustomAuthorizationAuto]
        public void DeleteLnfNotaFiscalItemEntradaFinalidadeRepetida(LnfNotaFiscalItemEntradaFinalidadeRepetida entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation == null || ServiceContext.Operation.Name != nameof(DeleteLnfNotaFiscalItemEntradaFinalidadeRepetida)))
            {
                AuthorizationResult result = new LnfNotaFiscalItemEntradaFinalidadeRepetidaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
            {
                // Applies the delete with the parent entity and a null second argument, matching
                // the other item methods.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
            }
        }
        #endregion
    }
}
