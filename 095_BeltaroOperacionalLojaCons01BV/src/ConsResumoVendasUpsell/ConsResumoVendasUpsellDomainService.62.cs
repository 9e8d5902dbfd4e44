/*
 * Handles change-set writes for three sales-summary entity types: VResumoVendas_MesAno rows can be
 * inserted or deleted, and VResumoVendas_Kit and VResumoVendas_KitSku rows can also be updated.
 * Every handler runs the same two steps in order. First comes an explicit custom authorization
 * check, skipped once the instance-wide IsSecure flag is set or when the call is the request's own
 * named operation. Then ApplyChanges writes to the shared DbContext with the matching
 * ChangeOperation and the entity's parent VResumoVendasFiltro. The write is skipped when that
 * parent filter is itself marked for deletion in the same ChangeSet.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Insert handler for VResumoVendas_MesAno; the attribute above is also instantiated inside
        /// the body when the explicit check has to run.
        /// </summary>
        [VResumoVendas_MesAnoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertVResumoVendas_MesAno(VResumoVendas_MesAno entity)
        {
            // The explicit check runs unless IsSecure is already true, or an AuthorizationContext
            // exists and the current operation is this method by name. If this method is reached
            // while a different operation is current, the names differ and the check runs. When
            // this method is itself the operation, the attribute on the method applies instead.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertVResumoVendas_MesAno"))
            {
                // Builds a fresh instance of the same attribute that decorates the method and
                // evaluates it against this service, so both paths use the same rule.
                var authorizationResult = new VResumoVendas_MesAnoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts with a DomainException carrying the
                // attribute's message, before IsSecure is set and before anything is written.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marca serviço como seguro para manter no mesmo contexto de segurança durante ciclo de requisição
                IsSecure = true;
            }

            // A missing parent filter or a missing ChangeSet lets the write go through; only a
            // parent marked Delete in this ChangeSet blocks it. For example, a submission that
            // deletes a filter and inserts a MesAno under it writes nothing here.
            if (entity.VResumoVendasFiltro.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                // Writes the entity as an Insert through the shared DbContext, passing null and
                // the parent filter; it runs only after authorization has passed.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Delete handler for VResumoVendas_MesAno, with the same authorize-then-apply sequence as
        /// the insert above.
        /// </summary>
        [VResumoVendas_MesAnoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteVResumoVendas_MesAno(VResumoVendas_MesAno entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteVResumoVendas_MesAno"))
            {
                var authorizationResult = new VResumoVendas_MesAnoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Because IsSecure stays set after the first successful check, a later handler for
                // another entity type on the same instance skips its own attribute check.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marca serviço como seguro para manter no mesmo contexto de segurança durante ciclo de requisição
                IsSecure = true;
            }

            // When the parent filter is being deleted in the same ChangeSet, this row gets no
            // separate Delete call here.
            if (entity.VResumoVendasFiltro.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                // Only the ChangeOperation differs from the insert handlers; DbContext, null and
                // the parent filter are passed the same way.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Update handler for VResumoVendas_Kit; it differs from the other handlers only in
        /// operation name, attribute type and ChangeOperation.Update.
        /// </summary>
        [VResumoVendas_KitUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateVResumoVendas_Kit(VResumoVendas_Kit entity)
        {
            // The string compared here must stay equal to the method name. Otherwise the skip
            // never applies, and the explicit check runs even when this method is the request's
            // own operation.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateVResumoVendas_Kit"))
            {
                var authorizationResult = new VResumoVendas_KitUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marca serviço como seguro para manter no mesmo contexto de segurança durante ciclo de requisição
                IsSecure = true;
            }

            // Same parent-deletion guard: an update to a Kit whose filter is being deleted in this
            // submission is not written.
            if (entity.VResumoVendasFiltro.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                // Writes the Kit as an Update against the shared DbContext together with its
                // parent filter.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Insert handler for VResumoVendas_Kit, checked against its own insert attribute.
        /// </summary>
        [VResumoVendas_KitInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertVResumoVendas_Kit(VResumoVendas_Kit entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertVResumoVendas_Kit"))
            {
                var authorizationResult = new VResumoVendas_KitInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marca serviço como seguro para manter no mesmo contexto de segurança durante ciclo de requisição
                IsSecure = true;
            }

            if (entity.VResumoVendasFiltro.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Delete handler for VResumoVendas_Kit; a failed authorization throws before any deletion
        /// is applied.
        /// </summary>
        [VResumoVendas_KitDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteVResumoVendas_Kit(VResumoVendas_Kit entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteVResumoVendas_Kit"))
            {
                var authorizationResult = new VResumoVendas_KitDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marca serviço como seguro para manter no mesmo contexto de segurança durante ciclo de requisição
                IsSecure = true;
            }

            // A Kit whose parent filter is marked Delete is skipped here, so the same submission
            // issues no separate Kit delete.
            if (entity.VResumoVendasFiltro.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Update handler for VResumoVendas_KitSku, built on the same pattern as the Kit handlers
        /// with the KitSku attribute types.
        /// </summary>
        [VResumoVendas_KitSkuUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateVResumoVendas_KitSku(VResumoVendas_KitSku entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateVResumoVendas_KitSku"))
            {
                var authorizationResult = new VResumoVendas_KitSkuUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marca serviço como seguro para manter no mesmo contexto de segurança durante ciclo de requisição
                IsSecure = true;
            }

            // A KitSku update is dropped when its parent filter is being deleted in the same
            // ChangeSet.
            if (entity.VResumoVendasFiltro.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Insert handler for VResumoVendas_KitSku; the name checked below is
        /// InsertVResumoVendas_KitSku.
        /// </summary>
        [VResumoVendas_KitSkuInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertVResumoVendas_KitSku(VResumoVendas_KitSku entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertVResumoVendas_KitSku"))
            {
                var authorizationResult = new VResumoVendas_KitSkuInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marca serviço como seguro para manter no mesmo contexto de segurança durante ciclo de requisição
                IsSecure = true;
            }

            if (entity.VResumoVendasFiltro.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Delete handler for VResumoVendas_KitSku, the last of the handlers using the shared
        /// IsSecure flag.
        /// </summary>
        [VResumoVendas_KitSkuDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteVResumoVendas_KitSku(VResumoVendas_KitSku entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteVResumoVendas_KitSku"))
            {
                var authorizationResult = new VResumoVendas_KitSkuDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marca serviço como seguro para manter no mesmo contexto de segurança durante ciclo de requisição
                IsSecure = true;
            }

            // With no parent filter or no ChangeSet the delete still proceeds; only a parent
            // marked Delete suppresses it.
            if (entity.VResumoVendasFiltro.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) != ChangeOperation.Delete)
            {
                // Writes the KitSku deletion through the shared DbContext with its parent filter.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }
    }
}
