/*
 * Checks authorization for, and applies, change-set writes for three entity types linked to a
 * romaneio. Each operation first decides whether to run its own authorization attribute in code,
 * throws a DomainException if access is refused, and on success sets the shared IsSecure flag so
 * later operations on the same service instance skip the check. The NotasRelacionadas and
 * NotasRetornoDevolucao operations then pass the entity to ApplyChanges on the service's DbContext
 * with its StkRomaneio parent, unless that parent is being deleted in the same change set. The
 * ItemCriticas operations perform only the authorization step.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;


    // Implements application logic using the BeltaroOperacional context.
    public partial class VinculoRetornoMercadoriaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The attribute is declared here and also created inside the body, so the same check can
        /// run when this method is reached under a different current operation name.
        /// </summary>
        [StkRomaneioNotasRelacionadasUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateStkRomaneioNotasRelacionadas(StkRomaneioNotasRelacionadas entity)
        {
            // The check in code is skipped in two cases: IsSecure is already true, or the
            // authorization context, service context and operation all exist and the operation
            // name equals this method's name. For example, if the current operation is named
            // InsertStkRomaneioNotasRelacionadas when this update method runs, the name test fails
            // and the check runs here. A null ServiceContext or Operation also forces the check.
            if ((!(this.IsSecure)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateStkRomaneioNotasRelacionadas"))))))
            {
                // A new attribute instance is created on each call and given this service instance
                // as the object to authorize.
                var result = new StkRomaneioNotasRelacionadasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the method before any change is applied, and
                // the result's ErrorMessage is raised to the caller as a DomainException.
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result.ErrorMessage);

                // IsSecure is shared by every operation on this instance. After one successful
                // check, later calls skip authorization entirely, including calls for other entity
                // types.
                this.IsSecure = true;
            }
            // The entity is applied when it has no StkRomaneio parent, when there is no change
            // set, or when the parent's change operation is anything other than Delete. For
            // example, if the same change set deletes the parent romaneio, this child update is
            // not applied here.
            if ((entity.StkRomaneio.IsNull()
                        || (this.ChangeSet.IsNull()
                        || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))))
            {
                // ApplyChanges receives the DbContext cast to the Entity Framework type, null as
                // its second argument, the Update operation, and the parent StkRomaneio as the
                // related entity.
                entity.ApplyChanges(((System.Data.Entity.DbContext)(this.DbContext)), null, ChangeOperation.Update, entity.StkRomaneio);
            }
        }
        
        /// <summary>
        /// Uses the same authorization check as the update, keyed on the insert operation name and
        /// the insert attribute.
        /// </summary>
        [StkRomaneioNotasRelacionadasInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertStkRomaneioNotasRelacionadas(StkRomaneioNotasRelacionadas entity)
        {
            if ((!(this.IsSecure) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "InsertStkRomaneioNotasRelacionadas"))))))
            {
                var result = new StkRomaneioNotasRelacionadasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            if ((entity.StkRomaneio.IsNull() 
                        || (this.ChangeSet.IsNull() 
                        || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))))
            {
                // Works exactly like the update path except that ChangeOperation.Insert is passed,
                // so the parent-deletion rule also suppresses inserts.
                entity.ApplyChanges(((System.Data.Entity.DbContext)(this.DbContext)), null, ChangeOperation.Insert, entity.StkRomaneio);
            }
        }
        
        /// <summary>
        /// Delete uses the same check and the same parent rule, so a child is not applied for
        /// deletion when its parent is itself being deleted in this change set.
        /// </summary>
        [StkRomaneioNotasRelacionadasDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteStkRomaneioNotasRelacionadas(StkRomaneioNotasRelacionadas entity)
        {
            if ((!(this.IsSecure) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "DeleteStkRomaneioNotasRelacionadas"))))))
            {
                var result = new StkRomaneioNotasRelacionadasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            if ((entity.StkRomaneio.IsNull() 
                        || (this.ChangeSet.IsNull()
                        || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))))
            {
                entity.ApplyChanges(((System.Data.Entity.DbContext)(this.DbContext)), null, ChangeOperation.Delete, entity.StkRomaneio);
            }
        }

        /// <summary>
        /// For ItemCriticas, all three operations stop after authorization. No ApplyChanges call
        /// follows, so this code does not pass these entities to the DbContext.
        /// </summary>
        [StkRomaneioItemCriticasUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateStkRomaneioItemCriticas(StkRomaneioItemCriticas entity)
        {
            if ((!(this.IsSecure) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemCriticas"))))))
            {
                var result = new StkRomaneioItemCriticasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
        }
        
        [StkRomaneioItemCriticasInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertStkRomaneioItemCriticas(StkRomaneioItemCriticas entity)
        {
            if ((!(this.IsSecure) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "InsertStkRomaneioItemCriticas"))))))
            {
                var result = new StkRomaneioItemCriticasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
        }

        /// <summary>
        /// As with the other ItemCriticas operations, a successful check still sets IsSecure, which
        /// turns off the check for any later call on this instance.
        /// </summary>
        [StkRomaneioItemCriticasDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteStkRomaneioItemCriticas(StkRomaneioItemCriticas entity)
        {
            if ((!(this.IsSecure)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemCriticas"))))))
            {
                var result = new StkRomaneioItemCriticasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
        }

        /// <summary>
        /// NotasRetornoDevolucao follows the NotasRelacionadas pattern: authorization against its
        /// own operation name, then ApplyChanges with the StkRomaneio parent.
        /// </summary>
        [StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateStkRomaneioNotasRetornoDevolucao(StkRomaneioNotasRetornoDevolucao entity)
        {
            if ((!(this.IsSecure)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateStkRomaneioNotasRetornoDevolucao"))))))
            {
                var result = new StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            // If the change set deletes the parent StkRomaneio, this update is not applied. A
            // missing parent or a missing change set lets it go ahead.
            if ((entity.StkRomaneio.IsNull()
                        || (this.ChangeSet.IsNull()
                        || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))))
            {
                entity.ApplyChanges(((System.Data.Entity.DbContext)(this.DbContext)), null, ChangeOperation.Update, entity.StkRomaneio);
            }
        }

        [StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertStkRomaneioNotasRetornoDevolucao(StkRomaneioNotasRetornoDevolucao entity)
        {
            if ((!(this.IsSecure)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertStkRomaneioNotasRetornoDevolucao"))))))
            {
                var result = new StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            if ((entity.StkRomaneio.IsNull()
                        || (this.ChangeSet.IsNull()
                        || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))))
            {
                // Insert passes ChangeOperation.Insert, and a new child whose parent is being
                // deleted in the same change set is skipped.
                entity.ApplyChanges(((System.Data.Entity.DbContext)(this.DbContext)), null, ChangeOperation.Insert, entity.StkRomaneio);
            }
        }

        [StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteStkRomaneioNotasRetornoDevolucao(StkRomaneioNotasRetornoDevolucao entity)
        {
            if ((!(this.IsSecure)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteStkRomaneioNotasRetornoDevolucao"))))))
            {
                var result = new StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            // Deleting this child is also skipped when the parent StkRomaneio has
            // ChangeOperation.Delete in the current change set.
            if ((entity.StkRomaneio.IsNull()
                        || (this.ChangeSet.IsNull()
                        || (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete))))
            {
                entity.ApplyChanges(((System.Data.Entity.DbContext)(this.DbContext)), null, ChangeOperation.Delete, entity.StkRomaneio);
            }
        }
    }
}
