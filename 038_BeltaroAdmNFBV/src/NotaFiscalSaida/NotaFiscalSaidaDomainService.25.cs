/*
 * Counts filtered rows in two observation tables, and applies insert, update and delete changes to
 * the outbound invoice header and its child entities during a domain service submit. Counting
 * turns a serialized filter list into a parameterized where-clause string, runs it against a
 * DbContext set and returns a count computed by the query provider. Every change method checks
 * authorization first whenever the call does not arrive as its own named operation, then sets the
 * shared IsSecure flag so later calls on the same service instance skip that check. The item-level
 * methods then pass the entity and its parent to ApplyChanges, but skip the change entirely when
 * that parent is marked for deletion in the same change set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        #region Counting
        /// <summary>
        /// Returns how many LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT rows match the serialized filters;
        /// [Ignore] keeps it out of the exposed domain operations, so it is reached only by direct
        /// calls. A null or empty serializedEntitySearch becomes an empty filter list instead of
        /// being deserialized.
        /// </summary>
        [Ignore]
        public int GetLnfNotaFiscalItemObsFiscoContCounting(string serializedEntitySearch)
        {
            //Recupera o filtros
            List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Variavel que ira receber a condicional para pesquisa
            string whereClause = string.Empty;
            //Lista de parametros utilizados no filtro da pesquisa
            List<ObjectParameter> lstParameter = new List<ObjectParameter>();

            //Limpa filtros incorretos 
            EntitySearch.AdjustExcludedFilters(search, GetExcludedFilters());

            //Monta a pesquisa e se baseia em EntitySearch monta a condição do 'Where'
            var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LnfNotaFiscalItemObsFiscoCont));
            // GetEntityQueryExpression writes the condition into whereClause through ref and
            // appends the matching ObjectParameter values to lstParameter, so the clause and the
            // list must travel together into Where below.
            DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref whereClause, lstParameter);


            //Caso nenhum parametro seja encontrado permanece as condicionais já existentes
            if (whereClause.IsNullOrEmpty()) whereClause = "true";


            // The string condition is resolved against the set with lstParameter supplying its
            // placeholder values. For example, an empty serializedEntitySearch gives no filters,
            // an empty clause, the fallback "true", and therefore a count of every row in the
            // table.
            var set = DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Where(whereClause, lstParameter.ToArray());

            // The anonymous projection that includes the LNF_NOTA_FISCAL_ITEM_SAIDA reference is
            // reduced to a constant 1 before Count, so the count runs as part of the query rather
            // than by materializing entities in memory.
            return set.Select(entity => new { entity, entityAl1 = entity.LNF_NOTA_FISCAL_ITEM_SAIDA }).Select(joined => 1).Count();

        }
        /// <summary>
        /// Same pipeline as the item-level count, but over LNF_NOTA_FISCAL_OBS_FISCO_CONT, with
        /// filter fields mapped against LnfNotaFiscalObsFiscoCont so the data keys match this
        /// entity type.
        /// </summary>
        [Ignore]
        public int GetLnfNotaFiscalObsFiscoContCounting(string serializedEntitySearch)
        {
            //Recupera o filtros
            List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Variavel que ira receber a condicional para pesquisa
            string whereClause = string.Empty;
            //Lista de parametros utilizados no filtro da pesquisa
            List<ObjectParameter> lstParameter = new List<ObjectParameter>();

            //Limpa filtros incorretos 
            EntitySearch.AdjustExcludedFilters(search, GetExcludedFilters());

            //Monta a pesquisa e se baseia em EntitySearch monta a condição do 'Where'
            var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LnfNotaFiscalObsFiscoCont));
            // Parameters are collected in the order the clause references them; rebuilding one
            // without the other would leave placeholders unmatched.
            DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref whereClause, lstParameter);


            //Caso nenhum parametro seja encontrado permanece as condicionais já existentes
            if (whereClause.IsNullOrEmpty()) whereClause = "true";


            // The clause is never empty at this point, because the fallback above replaces an
            // empty result with "true", which matches all rows.
            var set = DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT.Where(whereClause, lstParameter.ToArray());

            // Projects the header reference LNF_NOTA_FISCAL_SAIDA alongside each row, then counts
            // constant ones, so the result is computed by the provider's count over the filtered
            // set.
            return set.Select(entity => new { entity, entityAl1 = entity.LNF_NOTA_FISCAL_SAIDA }).Select(joined => 1).Count();

        }

        #endregion
        /// <summary>
        /// Applies an update to an invoice header; unlike the item-level methods, the header has no
        /// parent to check, so the change is always handed to ApplyChanges once authorization
        /// passes.
        /// </summary>
        [LnfNotaFiscalSaidaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalSaida(LnfNotaFiscalSaida entity)
        {
            // The manual check runs only when IsSecure is still false and the call is not
            // identifiable as the UpdateLnfNotaFiscalSaida operation, for example because
            // AuthorizationContext, ServiceContext or its Operation is null, or because another
            // operation is running and calls this method directly.
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalSaida"))
            {

                // The same attribute that decorates the method is instantiated and run against
                // this service, so a direct call is held to the same rule as the named operation.
                var result = new LnfNotaFiscalSaidaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed aborts the change by throwing DomainException with
                // the attribute's error message, before DbContext is touched.
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Once set, IsSecure stays true for this service instance, so every later change
                // method called on it skips its own manual check.
                IsSecure = true;
            }
            // The header change is applied to DbContext with no parent entity, in contrast to the
            // child methods, which pass their parent as the last argument.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Inserts an invoice header with the same authorization pattern as the update, keyed to
        /// the operation name InsertLnfNotaFiscalSaida.
        /// </summary>
        [LnfNotaFiscalSaidaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalSaida(LnfNotaFiscalSaida entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalSaida"))
            {

                var result = new LnfNotaFiscalSaidaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            // Reached only after authorization passes or was already marked done through IsSecure;
            // the entity is handed to ApplyChanges as an insert.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Deletes an invoice header; child entities in the same change set see this Delete through
        /// ChangeSet.GetChangeOperation and skip their own changes.
        /// </summary>
        [LnfNotaFiscalSaidaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalSaida(LnfNotaFiscalSaida entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalSaida"))
            {

                var result = new LnfNotaFiscalSaidaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        /// <summary>
        /// Updates an invoice item, which has LnfNotaFiscalSaida as its parent entity.
        /// </summary>
        [LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItemSaida(LnfNotaFiscalItemSaida entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemSaida"))
            {

                var result = new LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            // The double negation reads: proceed unless the parent is non-null, a ChangeSet
            // exists, and the parent's operation in it is Delete. For example, if a submit deletes
            // the header and also updates one of its items, the item update is skipped here; a
            // null parent or no ChangeSet lets the update proceed.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))
            {
                // The parent header is passed along so ApplyChanges can relate the item to it
                // while applying the update.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
        }
        /// <summary>
        /// Inserts an invoice item; an item insert that arrives in the same submit as its header's
        /// deletion is dropped by the parent check below.
        /// </summary>
        [LnfNotaFiscalItemSaidaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalItemSaida(LnfNotaFiscalItemSaida entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemSaida"))
            {

                var result = new LnfNotaFiscalItemSaidaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            // Same parent-deletion guard as the update: the insert is applied only when the parent
            // is absent, there is no ChangeSet, or the parent is not being deleted.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
        }
        /// <summary>
        /// Deletes an invoice item; when the header itself is being deleted in the same change set,
        /// this item-level delete is not applied separately.
        /// </summary>
        [LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalItemSaida(LnfNotaFiscalItemSaida entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemSaida"))
            {

                var result = new LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
        }
        /// <summary>
        /// Updates a per-item tax entity, whose parent for the deletion check is
        /// LnfNotaFiscalItemSaida rather than the header.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoPorItemUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItemSaidaImpostoPorItem(LnfNotaFiscalItemSaidaImpostoPorItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemSaidaImpostoPorItem"))
            {

                var result = new LnfNotaFiscalItemSaidaImpostoPorItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            // The guard looks only one level up: the item's own Delete operation suppresses this
            // change, and the header's state is not checked here.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalItemSaida);
            }
        }
        /// <summary>
        /// Inserts a per-item tax entity with the operation name
        /// InsertLnfNotaFiscalItemSaidaImpostoPorItem used for the authorization bypass.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoPorItemInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalItemSaidaImpostoPorItem(LnfNotaFiscalItemSaidaImpostoPorItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemSaidaImpostoPorItem"))
            {

                var result = new LnfNotaFiscalItemSaidaImpostoPorItemInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            // Skipped when the owning item is being deleted in this change set; otherwise applied
            // as an insert under that item.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemSaida);
            }
        }
        /// <summary>
        /// Deletes a per-item tax entity unless its owning item is itself being deleted in the same
        /// change set.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoPorItemDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalItemSaidaImpostoPorItem(LnfNotaFiscalItemSaidaImpostoPorItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemSaidaImpostoPorItem"))
            {

                var result = new LnfNotaFiscalItemSaidaImpostoPorItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalItemSaida);
            }
        }
        /// <summary>
        /// Updates a romaneio entry attached to an invoice item, following the same
        /// authorize-then-guard sequence as the tax entity.
        /// </summary>
        [LnfNotaFiscalItemSaidaRomaneioUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItemSaidaRomaneio(LnfNotaFiscalItemSaidaRomaneio entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemSaidaRomaneio"))
            {

                var result = new LnfNotaFiscalItemSaidaRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            // The owning LnfNotaFiscalItemSaida decides whether the update applies; a null item
            // lets it through to ApplyChanges.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalItemSaida);
            }
        }
        /// <summary>
        /// Inserts a romaneio entry, authorized against the operation name
        /// InsertLnfNotaFiscalItemSaidaRomaneio when not already secured.
        /// </summary>
        [LnfNotaFiscalItemSaidaRomaneioInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalItemSaidaRomaneio(LnfNotaFiscalItemSaidaRomaneio entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemSaidaRomaneio"))
            {

                var result = new LnfNotaFiscalItemSaidaRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemSaida);
            }
        }
        /// <summary>
        /// Deletes a romaneio entry; it is skipped when the owning item is being deleted in the
        /// same change set.
        /// </summary>
        [LnfNotaFiscalItemSaidaRomaneioDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalItemSaidaRomaneio(LnfNotaFiscalItemSaidaRomaneio entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemSaidaRomaneio"))
            {

                var result = new LnfNotaFiscalItemSaidaRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalItemSaida);
            }
        }
        /// <summary>
        /// Updates a vehicle entry attached to an invoice item, with the item as the parent checked
        /// for deletion.
        /// </summary>
        [LnfNotaFiscalItemSaidaVeiculoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItemSaidaVeiculo(LnfNotaFiscalItemSaidaVeiculo entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemSaidaVeiculo"))
            {

                var result = new LnfNotaFiscalItemSaidaVeiculoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            // Same one-level guard as the other item children: only a Delete on the owning item in
            // this ChangeSet suppresses the update.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalItemSaida);
            }
        }
        /// <summary>
        /// Inserts a vehicle entry under its invoice item, with authorization keyed to
        /// InsertLnfNotaFiscalItemSaidaVeiculo.
        /// </summary>
        [LnfNotaFiscalItemSaidaVeiculoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalItemSaidaVeiculo(LnfNotaFiscalItemSaidaVeiculo entity)
        {
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemSaidaVeiculo"))
            {

                var result = new LnfNotaFiscalItemSaidaVeiculoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            // Applied as an insert with the owning item as the parent, unless that item is marked
            // for deletion in the current ChangeSet.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemSaida);
            }
        }
    }
}
