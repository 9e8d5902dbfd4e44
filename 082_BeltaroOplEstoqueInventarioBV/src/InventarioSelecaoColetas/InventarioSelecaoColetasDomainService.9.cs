/*
 * Counts StkInventarioSetor rows that match a serialized search, and runs the update, insert and
 * delete operations that a change-set submit invokes for StkRomaneio, StkInventarioSetor,
 * StkColetaSetor, StkColetaDetalhe and StkColetaSku. Each change method first runs its own custom
 * authorization attribute unless the shared IsSecure flag is already set, or unless an
 * AuthorizationContext is present and the current operation is that same method. A passing check
 * sets IsSecure, so later calls on the same service instance skip authorization. Every method
 * except the StkRomaneio ones then checks its parent entity in the ChangeSet and skips its own
 * change when that parent is being deleted in the same submit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    /// <summary>
    /// Processor: Overview InventarioSelecaoColetas
    /// Entity: InventarioSelecaoColetas
    /// DomainService
    /// </summary>
    public partial class InventarioSelecaoColetasDomainService : DomainService, IDataServiceContext
    {
        #region GetStkInventarioSetorCounting
        /// <summary>
        /// Gets the count of GetStkInventarioSetorCounting query.
        /// </summary>
        [IgnoreAttribute()]
        public int GetStkInventarioSetorCounting(string serializedEntitySearch)
        {
            //convert to object
            List<EntitySearch> entitySearch = ((object)serializedEntitySearch).IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The expression builder fills these two through ref and by adding to the list, so
            // they must start empty for each call.
            string expression = string.Empty;
            var parameters = new List<ObjectParameter>();

            //ajusta filtro para consulta
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            //ajusta campos com no where
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkInventarioSetor), true);

            // Turns the adjusted search into a textual predicate written against the alias "it",
            // with each compared value added to parameters as a bound ObjectParameter, so the
            // values are not placed inside the string.
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref expression, parameters, "", "it", 0);

            // With no filters the builder leaves the expression empty, and "true" makes the Where
            // keep every row, so the result is then the total row count.
            if (((object)expression).IsNullOrEmpty())
                expression = "true";

            // The string predicate and its parameters are applied to the STK_INVENTARIO_SETOR set
            // directly, so the filter runs in the database query and not in memory.
            IQueryable<STK_INVENTARIO_SETOR> query = DbContext.STK_INVENTARIO_SETOR.Where(expression, parameters.ToArray());

            // Projecting each matching row to the constant 1 and calling Count returns the number
            // of rows that passed the filter.
            return (from entity in query
                    let entityAl1 = entity.STK_ROMANEIO_AJUSTE
                    select 1)
                    .Count();
        }
        #endregion GetStkInventarioSetorCounting


        #region GetStkColetaSetorCounting
        /// <summary>
        /// Gets the count of GetStkColetaSetorCounting query.
        /// </summary>
        [IgnoreAttribute()]
        public int GetStkColetaSetorCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion GetStkColetaSetorCounting


        #region GetStkColetaSkuCounting
        /// <summary>
        /// Gets the count of GetStkColetaSkuCounting query.
        /// </summary>
        [IgnoreAttribute()]
        public int GetStkColetaSkuCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion GetStkColetaSkuCounting


        #region STK_ROMANEIO
        /// <summary>
        /// Marked with UpdateAttribute, so RIA Services calls it for each StkRomaneio flagged as
        /// modified in a submitted change set; StkRomaneio has no parent check, so the change is
        /// always applied once authorization passes.
        /// </summary>
        [StkRomaneioUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkRomaneio(StkRomaneio entity)
        {

            // The check is skipped when IsSecure is already true, or when AuthorizationContext is
            // set, ServiceContext.Operation exists and its Name is exactly "UpdateStkRomaneio".
            // For example, if this method is reached while the current operation is named
            // "InsertStkColetaSku", the names differ and Authorize runs even though an
            // AuthorizationContext is present.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkRomaneio")))
            {

                AuthorizationResult validation = new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                // Only the shared AuthorizationResult.Allowed instance counts as success; any
                // other result object stops the operation with its ErrorMessage wrapped in a
                // DomainException.
                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                // IsSecure is shared by every change method on this instance, so once one check
                // passes, all later Insert, Update and Delete calls in the same submit skip their
                // own checks.
                IsSecure = true;
            }
            // No parent entity is passed here, unlike the child entities below, which hand their
            // parent to ApplyChanges.
            entity.ApplyChanges(DbContext, null,
                                ChangeOperation.Update);
        }


        /// <summary>
        /// Same guard as the update, but keyed to the operation name "InsertStkRomaneio" and using
        /// the insert authorization attribute.
        /// </summary>
        [StkRomaneioInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkRomaneio(StkRomaneio entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkRomaneio")))
            {

                AuthorizationResult validation = new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null,
                                ChangeOperation.Insert);
        }


        /// <summary>
        /// Deletes with the same guard, keyed to "DeleteStkRomaneio"; the child methods below read
        /// this deletion from the ChangeSet and skip their own changes.
        /// </summary>
        [StkRomaneioDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkRomaneio(StkRomaneio entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkRomaneio")))
            {

                AuthorizationResult validation = new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null,
                                ChangeOperation.Delete);
        }

        #endregion



        #region STK_INVENTARIO_SETOR
        /// <summary>
        /// StkInventarioSetor hangs off StkRomaneio: after authorization, the change is applied
        /// only when its StkRomaneio is not being deleted in the same submit.
        /// </summary>
        [StkInventarioSetorUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkInventarioSetor(StkInventarioSetor entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkInventarioSetor")))
            {

                AuthorizationResult validation = new StkInventarioSetorUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            // The change is applied when either the parent or the ChangeSet is reported null, or
            // when the ChangeSet shows an operation other than Delete for the parent. For example,
            // if the same submit deletes the StkRomaneio and updates this row, GetChangeOperation
            // returns Delete, both sides are false, and the update is skipped.
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {


                // The parent StkRomaneio is passed in with the entity, so ApplyChanges receives
                // both together.
                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Update,
                                    entity.StkRomaneio);
            }



        }


        /// <summary>
        /// Insert follows the same steps as the update; when the StkRomaneio is being deleted in
        /// the same submit, the new row is not added.
        /// </summary>
        [StkInventarioSetorInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkInventarioSetor(StkInventarioSetor entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkInventarioSetor")))
            {

                AuthorizationResult validation = new StkInventarioSetorInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {


                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Insert,
                                    entity.StkRomaneio);
            }



        }


        /// <summary>
        /// A delete is also skipped when the parent StkRomaneio is being deleted in the same
        /// submit, so this row's own delete is not applied on top of the parent's.
        /// </summary>
        [StkInventarioSetorDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkInventarioSetor(StkInventarioSetor entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkInventarioSetor")))
            {

                AuthorizationResult validation = new StkInventarioSetorDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {


                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Delete,
                                    entity.StkRomaneio);
            }



        }

        #endregion



        #region STK_COLETA_SETOR
        /// <summary>
        /// StkColetaSetor hangs off StkInventarioSetor, so the chain runs StkRomaneio, then
        /// StkInventarioSetor, then StkColetaSetor, with each level checking only its direct
        /// parent's operation.
        /// </summary>
        [StkColetaSetorUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkColetaSetor(StkColetaSetor entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkColetaSetor")))
            {

                AuthorizationResult validation = new StkColetaSetorUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            // Same short-circuit test, here against StkInventarioSetor: a null parent or a null
            // ChangeSet lets the update through, and a parent marked Delete blocks it.
            if (!(!entity.StkInventarioSetor.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkInventarioSetor) == ChangeOperation.Delete))
            {


                // The parent StkInventarioSetor is passed in with the entity, as in the
                // StkInventarioSetor methods above.
                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Update,
                                    entity.StkInventarioSetor);
            }



        }


        /// <summary>
        /// Insert with the same parent check; the row is added only when its StkInventarioSetor is
        /// not being deleted in the same submit.
        /// </summary>
        [StkColetaSetorInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkColetaSetor(StkColetaSetor entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkColetaSetor")))
            {

                AuthorizationResult validation = new StkColetaSetorInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.StkInventarioSetor.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkInventarioSetor) == ChangeOperation.Delete))
            {


                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Insert,
                                    entity.StkInventarioSetor);
            }



        }


        /// <summary>
        /// Delete with the same parent check against StkInventarioSetor.
        /// </summary>
        [StkColetaSetorDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkColetaSetor(StkColetaSetor entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkColetaSetor")))
            {

                AuthorizationResult validation = new StkColetaSetorDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.StkInventarioSetor.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkInventarioSetor) == ChangeOperation.Delete))
            {


                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Delete,
                                    entity.StkInventarioSetor);
            }



        }

        #endregion



        #region STK_COLETA_DETALHE
        /// <summary>
        /// StkColetaDetalhe checks its StkColetaSetor parent in the ChangeSet before applying its
        /// change.
        /// </summary>
        [StkColetaDetalheUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkColetaDetalhe(StkColetaDetalhe entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkColetaDetalhe")))
            {

                AuthorizationResult validation = new StkColetaDetalheUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            // If the same submit deletes the StkColetaSetor, GetChangeOperation returns Delete and
            // this update is skipped.
            if (!(!entity.StkColetaSetor.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkColetaSetor) == ChangeOperation.Delete))
            {


                // Here only the entity is passed; the StkColetaSetor used in the check is not
                // handed to ApplyChanges.
                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Update);
            }



        }


        /// <summary>
        /// Insert with the same StkColetaSetor check; as in the update, the parent is not passed to
        /// ApplyChanges.
        /// </summary>
        [StkColetaDetalheInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkColetaDetalhe(StkColetaDetalhe entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkColetaDetalhe")))
            {

                AuthorizationResult validation = new StkColetaDetalheInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.StkColetaSetor.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkColetaSetor) == ChangeOperation.Delete))
            {


                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Insert);
            }



        }


        /// <summary>
        /// Delete with the same StkColetaSetor check, again applying the entity without its parent.
        /// </summary>
        [StkColetaDetalheDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkColetaDetalhe(StkColetaDetalhe entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkColetaDetalhe")))
            {

                AuthorizationResult validation = new StkColetaDetalheDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.StkColetaSetor.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkColetaSetor) == ChangeOperation.Delete))
            {


                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Delete);
            }



        }

        #endregion



        #region STK_COLETA_SKU
        /// <summary>
        /// StkColetaSku hangs directly off StkRomaneio, as StkInventarioSetor does, so it skips its
        /// change when that StkRomaneio is being deleted in the same submit.
        /// </summary>
        [StkColetaSkuUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkColetaSku(StkColetaSku entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkColetaSku")))
            {

                AuthorizationResult validation = new StkColetaSkuUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            // Same short-circuit test as the StkInventarioSetor methods, applied here to the
            // StkRomaneio of the SKU row.
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {


                // The StkRomaneio parent is passed in with the entity, matching the parent used in
                // the check above.
                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Update,
                                    entity.StkRomaneio);
            }



        }


        /// <summary>
        /// Insert with the same StkRomaneio check; the new SKU row is not added when its
        /// StkRomaneio is being deleted in the same submit.
        /// </summary>
        [StkColetaSkuInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkColetaSku(StkColetaSku entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkColetaSku")))
            {

                AuthorizationResult validation = new StkColetaSkuInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {


                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Insert,
                                    entity.StkRomaneio);
            }



        }


        /// <summary>
        /// Delete with the same StkRomaneio check and the same parent passed to ApplyChanges.
        /// </summary>
        [StkColetaSkuDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkColetaSku(StkColetaSku entity)
        {

            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkColetaSku")))
            {

                AuthorizationResult validation = new StkColetaSkuDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (!ReferenceEquals(validation, AuthorizationResult.Allowed))
                    throw new DomainException(validation.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull())
                    || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {


                entity.ApplyChanges(DbContext, null,
                                    ChangeOperation.Delete,
                                    entity.StkRomaneio);
            }



        }

        #endregion

    }
}
