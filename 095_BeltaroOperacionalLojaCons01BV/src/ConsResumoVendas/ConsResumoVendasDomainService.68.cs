/*
 * Server-side Insert, Update and Delete handlers for three entity types (VResumoVendas_MesAno,
 * VResumoVendas_Kit, VResumoVendas_KitSku), exposed to clients by the domain service framework.
 * Every handler follows the same two steps: an optional authorization check, then a call to
 * entity.ApplyChanges with DbContext and the matching ChangeOperation. The IsSecure flag is shared
 * by every handler on the service instance, so the first successful check turns off the explicit
 * check for all later handlers. Persistence is skipped when the entity's VResumoVendasFiltro
 * parent is being deleted in the same ChangeSet.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// Inserts a VResumoVendas_MesAno; its steps are the same as those of every other handler
        /// in this class.
        /// </summary>
        [VResumoVendas_MesAnoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertVResumoVendas_MesAno(VResumoVendas_MesAno entity)
        {
            // IsSecure is instance state and is never reset in these methods, so once any handler
            // has authorized, later handlers on the same instance go straight to persistence.
            if ((IsSecure == false))
            {
                // The explicit check runs only when the authorization or service context is
                // missing, or when the running operation is not this method. For example, an
                // insert reached while the current operation is "DeleteVResumoVendas_Kit" is
                // checked here. A direct "InsertVResumoVendas_MesAno" call with both contexts
                // present skips it and relies on the attribute placed on the method.
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null))
                            || (ServiceContext.Operation.Name != "InsertVResumoVendas_MesAno")) 
                            == true))
                {
                    // A new instance of the same attribute that decorates this method is created
                    // and evaluated against this service, so the rule is the same whichever path
                    // triggers it.
                    AuthorizationResult authACA = new VResumoVendas_MesAnoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authACA != AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed stops the operation before anything is
                        // applied and reports the attribute's error message to the client.
                        throw new DomainException(authACA.ErrorMessage);
                    }
                    // Set only after an Allowed result, never on failure.
                    IsSecure = true;
                }
            }
            // The negated condition is false only when all three parts hold: the parent
            // VResumoVendasFiltro is not null, a ChangeSet exists, and that ChangeSet marks the
            // parent for Delete. In that case the child's own change is not applied. A null parent
            // or a missing ChangeSet always leads to ApplyChanges.
            if ((((ObjectExtension.IsNull(entity.VResumoVendasFiltro) == false) 
                        && (ObjectExtension.IsNull(ChangeSet) == false)) 
                        && (ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)) 
                        == false)
            {
                // The entity applies itself to DbContext as an Insert and receives its
                // VResumoVendasFiltro parent. The second argument is passed as null here and in
                // every other handler.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }
        
        /// <summary>
        /// Deletes a VResumoVendas_MesAno, guarded by the matching delete authorization attribute.
        /// </summary>
        [VResumoVendas_MesAnoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteVResumoVendas_MesAno(VResumoVendas_MesAno entity)
        {
            if ((IsSecure == false))
            {
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null))
                            || (ServiceContext.Operation.Name != "DeleteVResumoVendas_MesAno")) 
                            == true))
                {
                    AuthorizationResult authACA = new VResumoVendas_MesAnoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authACA != AuthorizationResult.Allowed))
                    {
                        // A denied delete throws before the parent check, so nothing reaches
                        // DbContext.
                        throw new DomainException(authACA.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // If the parent filter is already being deleted in this ChangeSet, this delete is not
            // applied on its own.
            if ((((ObjectExtension.IsNull(entity.VResumoVendasFiltro) == false) 
                        && (ObjectExtension.IsNull(ChangeSet) == false)) 
                        && (ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)) 
                        == false)
            {
                // Delete is forwarded with the parent, so the child can be removed in relation to
                // it.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }
        
        /// <summary>
        /// Updates a VResumoVendas_Kit; its operation name and attribute differ from the insert and
        /// delete handlers for the same type.
        /// </summary>
        [VResumoVendas_KitUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateVResumoVendas_Kit(VResumoVendas_Kit entity)
        {
            if ((IsSecure == false))
            {
                // The name compared must match this method's name exactly, or the explicit check
                // will run on every call.
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null))
                            || (ServiceContext.Operation.Name != "UpdateVResumoVendas_Kit")) 
                            == true))
                {
                    AuthorizationResult authACA = new VResumoVendas_KitUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authACA != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authACA.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The same skip rule as for MesAno: an update is ignored when its parent is marked
            // Delete in the ChangeSet.
            if ((((ObjectExtension.IsNull(entity.VResumoVendasFiltro) == false) 
                        && (ObjectExtension.IsNull(ChangeSet) == false)) 
                        && (ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)) 
                        == false)
            {
                // Passes ChangeOperation.Update so ApplyChanges treats the entity as modified
                // rather than new.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
        }
        
        /// <summary>
        /// Inserts a VResumoVendas_Kit, guarded by the insert attribute for that type.
        /// </summary>
        [VResumoVendas_KitInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertVResumoVendas_Kit(VResumoVendas_Kit entity)
        {
            if ((IsSecure == false))
            {
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null))
                            || (ServiceContext.Operation.Name != "InsertVResumoVendas_Kit")) 
                            == true))
                {
                    AuthorizationResult authACA = new VResumoVendas_KitInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authACA != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authACA.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // An insert is dropped when its parent is already scheduled for deletion, so no new
            // row is attached to a removed filter.
            if ((((ObjectExtension.IsNull(entity.VResumoVendasFiltro) == false) 
                        && (ObjectExtension.IsNull(ChangeSet) == false)) 
                        && (ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)) 
                        == false)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }
        
        /// <summary>
        /// Deletes a VResumoVendas_Kit using the delete attribute for that type.
        /// </summary>
        [VResumoVendas_KitDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteVResumoVendas_Kit(VResumoVendas_Kit entity)
        {
            if ((IsSecure == false))
            {
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null))
                            || (ServiceContext.Operation.Name != "DeleteVResumoVendas_Kit")) 
                            == true))
                {
                    AuthorizationResult authACA = new VResumoVendas_KitDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authACA != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authACA.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            if ((((ObjectExtension.IsNull(entity.VResumoVendasFiltro) == false) 
                        && (ObjectExtension.IsNull(ChangeSet) == false)) 
                        && (ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)) 
                        == false)
            {
                // Delete is applied only when the parent was not itself marked Delete.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }
        
        /// <summary>
        /// Updates a VResumoVendas_KitSku using the update attribute for that type.
        /// </summary>
        [VResumoVendas_KitSkuUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateVResumoVendas_KitSku(VResumoVendas_KitSku entity)
        {
            if ((IsSecure == false))
            {
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null))
                            || (ServiceContext.Operation.Name != "UpdateVResumoVendas_KitSku")) 
                            == true))
                {
                    AuthorizationResult authACA = new VResumoVendas_KitSkuUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authACA != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authACA.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            if ((((ObjectExtension.IsNull(entity.VResumoVendasFiltro) == false) 
                        && (ObjectExtension.IsNull(ChangeSet) == false)) 
                        && (ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)) 
                        == false)
            {
                // Passes ChangeOperation.Update together with the entity's VResumoVendasFiltro
                // parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
        }
        
        /// <summary>
        /// Inserts a VResumoVendas_KitSku and follows the same authorize-then-apply order.
        /// </summary>
        [VResumoVendas_KitSkuInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertVResumoVendas_KitSku(VResumoVendas_KitSku entity)
        {
            if ((IsSecure == false))
            {
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null))
                            || (ServiceContext.Operation.Name != "InsertVResumoVendas_KitSku")) 
                            == true))
                {
                    AuthorizationResult authACA = new VResumoVendas_KitSkuInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authACA != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authACA.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            if ((((ObjectExtension.IsNull(entity.VResumoVendasFiltro) == false) 
                        && (ObjectExtension.IsNull(ChangeSet) == false)) 
                        && (ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)) 
                        == false)
            {
                // ApplyChanges runs only after the authorization step above has passed or been
                // skipped.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }
        
        /// <summary>
        /// Deletes a VResumoVendas_KitSku, the last of the eight handlers.
        /// </summary>
        [VResumoVendas_KitSkuDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteVResumoVendas_KitSku(VResumoVendas_KitSku entity)
        {
            if ((IsSecure == false))
            {
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)
                            || (ServiceContext.Operation == null))
                            || (ServiceContext.Operation.Name != "DeleteVResumoVendas_KitSku")) 
                            == true))
                {
                    AuthorizationResult authACA = new VResumoVendas_KitSkuDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authACA != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authACA.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // When the parent filter is being deleted, this child delete is not applied.
            if ((((ObjectExtension.IsNull(entity.VResumoVendasFiltro) == false) 
                        && (ObjectExtension.IsNull(ChangeSet) == false)) 
                        && (ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)) 
                        == false)
            {
                // Delete for a KitSku goes to DbContext through ApplyChanges, as for the other two
                // types.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }
    }
}
