/*
 * Holds the insert, update and delete operations of the tenant domain service for three entity
 * types, plus the authorization attributes that guard them. Each write method first decides
 * whether to run an explicit permission check: it does so unless the service is already marked
 * secure, or unless the current service operation is that very method. The explicit check builds
 * the matching attribute and calls its Authorize with this service. On refusal it throws a
 * DomainException; otherwise it sets IsSecure, and later calls on the same service instance skip
 * the check. Each attribute class declared here allows at once if its service is secure, and
 * otherwise asks BeltaroAutorization.ValidateAuthorization, passing an operation type, a resource
 * key and headers from the service or from the current HTTP request.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Class that represents your DomainService application.
    /// You can write your own code here and modify it as needed.
    /// </summary>
    public partial class TenantZenratixDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Insert, Update and Delete
        #region LjvZenratixTenantAutenticacao

        /// <summary>
        /// Atualiza a entidade LjvZenratixTenantAutenticacao.
        /// </summary>
        /// <param name="entity">Entity LjvZenratixTenantAutenticacao.</param>
        [LjvZenratixTenantAutenticacaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvZenratixTenantAutenticacao(LjvZenratixTenantAutenticacao entity)
        {
            // The explicit check runs only when IsSecure is false and the call is not running as
            // this operation. A missing AuthorizationContext, ServiceContext or Operation counts
            // as outside it, and so does an Operation.Name other than
            // "UpdateLjvZenratixTenantAutenticacao". Example: called while the current operation
            // is "InsertLjvZenratixTenantAutenticacao", the names differ, so the Update check is
            // made here. When the names match, only the attribute declared on this method remains
            // as the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvZenratixTenantAutenticacao"))
            {
                // A fresh attribute instance per call, so the service it stores is never shared
                // with another call; passing this lets the attribute see IsSecure and this
                // service's Headers.
                var fwAuthorizationResult = new LjvZenratixTenantAutenticacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed ends the update before ApplyChanges runs, and
                // IsSecure keeps its previous value.
                if (fwAuthorizationResult != AuthorizationResult.Allowed)
                {
                    // The refusal's ErrorMessage travels to the caller inside the DomainException;
                    // no partial change has been applied at this point.
                    throw new DomainException(fwAuthorizationResult.ErrorMessage);
                }

                // Marks the whole service instance as authorized. Later write methods on it skip
                // their explicit check, and every attribute in this file returns Allowed at once
                // for this instance, whatever entity or operation it guards.
                this.IsSecure = true;
            }
            // Reached only after the check passed or was skipped; hands the entity to ApplyChanges
            // with this service's DbContext and ChangeOperation.Update, with the other two
            // arguments left null.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }
        
            /// <summary>
            /// Insere a entidade LjvZenratixTenantAutenticacao.
            /// </summary>
            /// <param name="entity">Entity LjvZenratixTenantAutenticacao.</param>
            [LjvZenratixTenantAutenticacaoInsertCustomAuthorizationAuto]
            [Insert]
            public void InsertLjvZenratixTenantAutenticacao(LjvZenratixTenantAutenticacao entity)
            {
            // Same gate as the update, keyed on "InsertLjvZenratixTenantAutenticacao". So a call
            // made while UpdateLjvZenratixTenantAutenticacao is the current operation runs the
            // Insert check here, unless IsSecure is already true.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvZenratixTenantAutenticacao"))
            {
                // Uses the Insert attribute, so a user allowed to update but not to insert is
                // refused here.
                var fwAuthorizationResult = new LjvZenratixTenantAutenticacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (fwAuthorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(fwAuthorizationResult.ErrorMessage);
                }

                // Set only after an Allowed result, so a failed insert check never leaves the
                // instance marked secure.
                this.IsSecure = true;
            }
            // Same call as the update but with ChangeOperation.Insert; the order of check first,
            // change second is what keeps an unauthorized entity from reaching DbContext.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
            }
        
            /// <summary>
            /// Deleta a entidade LjvZenratixTenantAutenticacao.
            /// </summary>
            /// <param name="entity">Entity LjvZenratixTenantAutenticacao.</param>
            [LjvZenratixTenantAutenticacaoDeleteCustomAuthorizationAuto]
            [Delete]
            public void DeleteLjvZenratixTenantAutenticacao(LjvZenratixTenantAutenticacao entity)
            {
            // Delete gate, keyed on "DeleteLjvZenratixTenantAutenticacao"; an instance already
            // secured by an earlier insert or update passes straight to ApplyChanges.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvZenratixTenantAutenticacao"))
            {
                var fwAuthorizationResult = new LjvZenratixTenantAutenticacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (fwAuthorizationResult != AuthorizationResult.Allowed)
                {
                    // Throwing here leaves the entity untouched in DbContext.
                    throw new DomainException(fwAuthorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // ChangeOperation.Delete tells ApplyChanges to remove the entity through this
            // service's DbContext.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
            }
        
        #endregion

        #region LjvZenratixTenantAtributoDefinicao

        /// <summary>
        /// Atualiza a entidade LjvZenratixTenantAtributoDefinicao.
        /// </summary>
        /// <param name="entity">Entity LjvZenratixTenantAtributoDefinicao.</param>
        [LjvZenratixTenantAtributoDefinicaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvZenratixTenantAtributoDefinicao(LjvZenratixTenantAtributoDefinicao entity)
        {
            // Update gate for LjvZenratixTenantAtributoDefinicao. Its explicit check is the
            // attribute declared below, which validates AuthorizationType.Update against the
            // LjvZenratixTenantAtributoDefinicao resource key.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvZenratixTenantAtributoDefinicao"))
            {
                // Authorize stores this service in the new attribute, so the attribute reads
                // IsSecure and Headers from this instance rather than from an authorization
                // context.
                var fwAuthorizationResult = new LjvZenratixTenantAtributoDefinicaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (fwAuthorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(fwAuthorizationResult.ErrorMessage);
                }

                // From here on, this instance also passes the Insert and Delete checks for every
                // entity type in this file without asking ValidateAuthorization.
                this.IsSecure = true;
            }
            // Update is applied through the same DbContext the other methods use, so all changes
            // made by one service instance share that context.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Insere a entidade LjvZenratixTenantAtributoDefinicao.
        /// </summary>
        /// <param name="entity">Entity LjvZenratixTenantAtributoDefinicao.</param>
        [LjvZenratixTenantAtributoDefinicaoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvZenratixTenantAtributoDefinicao(LjvZenratixTenantAtributoDefinicao entity)
        {
            // Insert gate keyed on "InsertLjvZenratixTenantAtributoDefinicao"; a null
            // ServiceContext, as when the method is called directly from other code, always
            // triggers the explicit check unless IsSecure is set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvZenratixTenantAtributoDefinicao"))
            {
                // The Insert attribute checks AuthorizationType.Insert for the
                // LjvZenratixTenantAtributoDefinicao key.
                var fwAuthorizationResult = new LjvZenratixTenantAtributoDefinicaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (fwAuthorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(fwAuthorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // Runs only once authorization has passed or was left to the attribute declared on
            // this method.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deleta a entidade LjvZenratixTenantAtributoDefinicao.
        /// </summary>
        /// <param name="entity">Entity LjvZenratixTenantAtributoDefinicao.</param>
        [LjvZenratixTenantAtributoDefinicaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvZenratixTenantAtributoDefinicao(LjvZenratixTenantAtributoDefinicao entity)
        {
            // Delete gate keyed on "DeleteLjvZenratixTenantAtributoDefinicao"; the name comparison
            // is exact and case-sensitive, as the != operator on strings is ordinal.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvZenratixTenantAtributoDefinicao"))
            {
                // Validates AuthorizationType.Delete for the LjvZenratixTenantAtributoDefinicao
                // key.
                var fwAuthorizationResult = new LjvZenratixTenantAtributoDefinicaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (fwAuthorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(fwAuthorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // Removal is requested only after the delete permission has been confirmed or the
            // instance was already secure.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        
        #endregion

        #region LjvZenratixTenantAtributoDefinicaoItem

        /// <summary>
        /// Atualiza a entidade LjvZenratixTenantAtributoDefinicaoItem.
        /// </summary>
        /// <param name="entity">Entity LjvZenratixTenantAtributoDefinicaoItem.</param>
        [LjvZenratixTenantAtributoDefinicaoItemUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvZenratixTenantAtributoDefinicaoItem(LjvZenratixTenantAtributoDefinicaoItem entity)
        {
            // Update gate for LjvZenratixTenantAtributoDefinicaoItem. Its attribute checks
            // AuthorizationType.Update against the key ending in
            // LjvZenratixTenantAtributoDefinicao, the same key the definition type's update uses.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvZenratixTenantAtributoDefinicaoItem"))
            {
                // Same construction as the other methods: a new Item Update attribute bound to
                // this service.
                var fwAuthorizationResult = new LjvZenratixTenantAtributoDefinicaoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (fwAuthorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(fwAuthorizationResult.ErrorMessage);
                }

                // Once set, the flag also lets the item Insert and Delete methods, and every
                // attribute here, pass on this instance without a further check.
                this.IsSecure = true;
            }
        }
        
            /// <summary>
            /// Insere a entidade LjvZenratixTenantAtributoDefinicaoItem.
            /// </summary>
            /// <param name="entity">Entity LjvZenratixTenantAtributoDefinicaoItem.</param>
            [LjvZenratixTenantAtributoDefinicaoItemInsertCustomAuthorizationAuto]
            [Insert]
            public void InsertLjvZenratixTenantAtributoDefinicaoItem(LjvZenratixTenantAtributoDefinicaoItem entity)
            {
            // Insert gate for the item type, keyed on
            // "InsertLjvZenratixTenantAtributoDefinicaoItem".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvZenratixTenantAtributoDefinicaoItem"))
            {
                // The Item Insert attribute validates AuthorizationType.Insert against the
                // LjvZenratixTenantAtributoDefinicao key.
                var fwAuthorizationResult = new LjvZenratixTenantAtributoDefinicaoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (fwAuthorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(fwAuthorizationResult.ErrorMessage);
                }

                // Set only after an Allowed result, as in the other write methods.
                this.IsSecure = true;
            }
        }
        
            /// <summary>
            /// Deleta a entidade LjvZenratixTenantAtributoDefinicaoItem.
            /// </summary>
            /// <param name="entity">Entity LjvZenratixTenantAtributoDefinicaoItem.</param>
            [LjvZenratixTenantAtributoDefinicaoItemDeleteCustomAuthorizationAuto]
            [Delete]
            public void DeleteLjvZenratixTenantAtributoDefinicaoItem(LjvZenratixTenantAtributoDefinicaoItem entity)
            {
            // Delete gate for the item type, keyed on
            // "DeleteLjvZenratixTenantAtributoDefinicaoItem"; IsSecure from any earlier successful
            // check on this instance skips it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvZenratixTenantAtributoDefinicaoItem"))
            {
                // The Item Delete attribute checks AuthorizationType.Delete against the
                // LjvZenratixTenantAtributoDefinicao key.
                var fwAuthorizationResult = new LjvZenratixTenantAtributoDefinicaoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (fwAuthorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(fwAuthorizationResult.ErrorMessage);
                }

                // A refusal never reaches this line, because the DomainException above ends the
                // method first.
                this.IsSecure = true;
            }
        }
        
        #endregion

        #endregion
    }

        #region Authorization

        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicao exige que um usuário autenticado atualize as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Holds the service to authorize against.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                // The service comes from this check's own context; without a context (as
                // from Authorize) the one Authorize stored is used.
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                // A service already marked secure short-circuits to Allowed without calling
                // ValidateAuthorization. With no service, whether none was stored or the context
                // offers no TenantZenratixDomainService, the decision always goes to
                // ValidateAuthorization.
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                // Update permission is checked for the key naming
                // LjvZenratixTenantAtributoDefinicao. Headers come from the service when there is
                // one and from ServiceHelper.GetHttpHeaders() otherwise, so Authorize() with no
                // argument uses the current HTTP request's headers.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            /// <summary>
            /// Entry point for the service's own write methods. It stores the service and runs
            /// IsAuthorized with both arguments null, so the stored service is the one examined;
            /// the principal argument is never read by this class.
            /// </summary>
            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                // Overwrites any service stored by an earlier Authorize on this same attribute
                // instance.
                _domainService = domainService;
                // The null context is what makes IsAuthorized pick _domainService instead of
                // asking a context for the service.
                return IsAuthorized(null, null);
            }
        }
        
        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicao exige que um usuário autenticado insira as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Service handed over by Authorize. It is ignored whenever IsAuthorized receives a
            /// non-null context, which then supplies the service.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                // If GetService returns something that is not a TenantZenratixDomainService, the
                // as cast gives null, and the check falls through to ValidateAuthorization with
                // HTTP headers.
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                // Being secure outranks the Insert permission: an instance secured by any earlier
                // write check is allowed here.
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                // Insert permission for the LjvZenratixTenantAtributoDefinicao key, with the same
                // header fallback as the Update attribute.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            /// <summary>
            /// Optional parameter: a null service leads to a check against the current HTTP headers
            /// only.
            /// </summary>
            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }

        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicao exige que um usuário autenticado exclua as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            TenantZenratixDomainService _domainService = null;
            
            /// <summary>
            /// Same three steps as the Insert attribute: resolve the service, allow if secure, else
            /// validate Delete permission.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                // AuthorizationType.Delete for the LjvZenratixTenantAtributoDefinicao key.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }

        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicao exige que um usuário autenticado consulte as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize for the Read check below.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                // AuthorizationType.Read is the type this Query attribute validates, against the
                // same LjvZenratixTenantAtributoDefinicao key as the write attributes above.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            /// <summary>
            /// Calling Authorize with a secure service returns Allowed even for reads, since
            /// IsSecure is checked before the Read permission.
            /// </summary>
            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }
        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicaoItem exige que um usuário autenticado atualize as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize for the item Update check.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                // The key ends in LjvZenratixTenantAtributoDefinicao, not in a separate item name,
                // so an item update passes exactly when an update of the definition type would.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            /// <summary>
            /// Called from UpdateLjvZenratixTenantAtributoDefinicaoItem with that service instance.
            /// </summary>
            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }
        
        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicaoItem exige que um usuário autenticado insira as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize for the item Insert check.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                // Insert permission for the item type, checked against the definition type's key.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }

        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicaoItem exige que um usuário autenticado exclua as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize for the item Delete check.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                // Delete permission for the item type, again under the
                // LjvZenratixTenantAtributoDefinicao key.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }

        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicaoItem exige que um usuário autenticado consulte as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize for the item Read check.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                // Read permission for the item type, under the same key as the definition type's
                // Query attribute.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }
        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicaoItem_Leitura exige que um usuário autenticado atualize as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoItem_LeituraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize; null when IsAuthorized is given a context.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            /// <summary>
            /// Same flow, with AuthorizationType.Update. The resource key here ends in
            /// LjvZenratixTenantMain.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                // A secure service instance skips the LjvZenratixTenantMain check entirely, the
                // same as in the definition attributes.
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                // The null context makes IsAuthorized use the service stored one line above.
                return IsAuthorized(null, null);
            }
        }
        
        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicaoItem_Leitura exige que um usuário autenticado insira as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoItem_LeituraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize for the Insert check against LjvZenratixTenantMain.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            /// <summary>
            /// Same flow, with AuthorizationType.Insert, against the LjvZenratixTenantMain key.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                // An instance secured by a check on any other key is allowed here too, because
                // IsSecure is a single flag on the whole service.
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                // Passes the null context and null principal to IsAuthorized, so the stored
                // service is the one used.
                return IsAuthorized(null, null);
            }
        }

        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicaoItem_Leitura exige que um usuário autenticado exclua as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoItem_LeituraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize for the Delete check against LjvZenratixTenantMain.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            /// <summary>
            /// Same flow, with AuthorizationType.Delete, against the LjvZenratixTenantMain key.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                // Without a service, or with one not yet secure, the decision goes to
                // ValidateAuthorization below.
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                // Returns whatever IsAuthorized decides; the service's IsSecure is never changed
                // here.
                return IsAuthorized(null, null);
            }
        }

        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicaoItem_Leitura exige que um usuário autenticado consulte as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicaoItem_LeituraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize for the Read check against LjvZenratixTenantMain.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            /// <summary>
            /// Same flow, with AuthorizationType.Read, against the LjvZenratixTenantMain key.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                // Read access is granted outright to a secure instance, before any permission
                // lookup.
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                // With no service passed, the Read check uses ServiceHelper.GetHttpHeaders().
                return IsAuthorized(null, null);
            }
        }
        /// <summary>
        /// Define que o tipo LjvZenratixTenantAtributoDefinicao_Leitura exige que um usuário autenticado atualize as entidades.
        /// </summary>
        public class LjvZenratixTenantAtributoDefinicao_LeituraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Stored by Authorize for the definition Update check against LjvZenratixTenantMain.
            /// </summary>
            TenantZenratixDomainService _domainService = null;
            
            /// <summary>
            /// Same flow, with AuthorizationType.Update, against the LjvZenratixTenantMain key.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
                // Same secure short-circuit as every attribute in this file.
                if (domainService != null && domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }

                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
            {
                _domainService = domainService;
                // The result comes straight from IsAuthorized with the stored service; nothing is
                // cached between calls apart from that field.
                return IsAuthorized(null, null);
            }
        }
        
        #endregion
}
