/*
 * Builds paged and counted queries over terminal rows, and applies inserts, updates and deletes
 * for stores and terminals through ApplyChanges on the shared DbContext. Every public method
 * starts with the same guard: it runs the matching authorization attribute by hand unless IsSecure
 * is already set or the call is the current service operation of that name with an
 * AuthorizationContext present. A passed check sets IsSecure on the instance, so later calls on
 * the same service object skip their own checks. The two query methods turn serialized filters
 * into an Entity SQL where clause and bound parameters, defaulting to "true" when nothing filters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data;

namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
    public partial class TerminalLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// [Ignore] keeps this method from being exposed as a domain operation, so it is reached
        /// only by calls from other server code.
        /// </summary>
        [LjvTerminalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvTerminal> GetPagedLjvTerminal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check runs only when IsSecure is false and there is no
            // AuthorizationContext, no current operation, or an operation with a different name; a
            // direct call as "GetPagedLjvTerminal" with a context skips it.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetPagedLjvTerminal")))
            {
                AuthorizationResult result_18360 = new LjvTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed aborts the query with that result's message before
                // any filter is parsed.
                if (result_18360 != AuthorizationResult.Allowed)
                    throw new DomainException(result_18360.ErrorMessage);

                // The flag stays set on this instance, so the CUD methods below skip their checks
                // if later called on the same object.
                IsSecure = true;
            }

            // A null or empty string yields an empty filter list, which leads to the "true" clause
            // below and returns all terminals, paged.
            List<EntitySearch> processedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySqlWhere = string.Empty;
            // Filter builders append their ObjectParameter values here, and the same list must
            // reach the Where call so each named parameter in the clause has a value.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // The return value is not kept, so any effect of the excluded-filter adjustment lands
            // on processedEntitySearch itself, before field names are mapped.
            EntitySearch.AdjustExcludedFilters(processedEntitySearch, GetExcludedFilters());

            // Field names on the LjvTerminal projection are swapped for their filter data keys so
            // the generated clause refers to the stored entity's properties.
            var processedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(processedEntitySearch, typeof(LjvTerminal), true);

            // The clause is written through the ref string using the alias "it" for the entity,
            // and its parameters are added to the shared list.
            processedEntitySearchList.GetEntityQueryExpression(ref entitySqlWhere, parameters, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression gets the entity model and the same parameter list, so its
                // parameters sit beside those from the serialized filters.
                var jEntitySqlWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // Joining example: a first clause "it.INATIVO = @p0" and an extra "it.HOSTNAME =
                // @p1" become "it.INATIVO = @p0 And it.HOSTNAME = @p1"; when the first is empty,
                // the extra clause stands alone.
                if (!jEntitySqlWhere.IsNullOrEmpty())
                    entitySqlWhere += (entitySqlWhere.IsNullOrEmpty() ? "" : " And ") + jEntitySqlWhere;
            }

            // A constant true predicate lets the string Where run unchanged when no filter was
            // produced.
            if (entitySqlWhere.IsNullOrEmpty())
                entitySqlWhere = "true";

            // Ordering by ID_TERMINAL before Skip gives stable pages and is required by LINQ to
            // Entities for Skip; with skip 20 and take 10 the caller gets the 21st to 30th
            // terminals by id. IdLoja is read from the related LJV_LOJA row rather than from a
            // column of the terminal.
            var queryResult = DbContext.LJV_TERMINAL.Where(entitySqlWhere, parameters.ToArray()).Select(entity => new
                                                                                                                    {
                                                                                                                        entity0 = entity, 
                                                                                                                        entity0Al1 = entity.LJV_LOJA
                                                                                                                    }).OrderBy(item => item.entity0.ID_TERMINAL).Select(item => new LjvTerminal()
                                                                                                                                                                                                   {
                                                                                                                                                                                                       CodTerminal = item.entity0.COD_TERMINAL, 
                                                                                                                                                                                                       DescTerminal = item.entity0.DESC_TERMINAL, 
                                                                                                                                                                                                       EcfPorta = item.entity0.ECF_PORTA, 
                                                                                                                                                                                                       EcfVelocidade = item.entity0.ECF_VELOCIDADE, 
                                                                                                                                                                                                       EnderecoIp = item.entity0.ENDERECO_IP, 
                                                                                                                                                                                                       Hostname = item.entity0.HOSTNAME, 
                                                                                                                                                                                                       IdLoja = item.entity0Al1.ID_LOJA, 
                                                                                                                                                                                                       IdTerminal = item.entity0.ID_TERMINAL, 
                                                                                                                                                                                                       Inativo = item.entity0.INATIVO, 
                                                                                                                                                                                                       IndicaTerminalMestre = item.entity0.INDICA_TERMINAL_MESTRE, 
                                                                                                                                                                                                       TefPortaPinpad = item.entity0.TEF_PORTA_PINPAD, 
                                                                                                                                                                                                       TefTerminal = item.entity0.TEF_TERMINAL
                                                                                                                                                                                                   }).Skip(skip).Take(take);

            // The IQueryable is deferred, so filtering, paging and projection run in the database
            // only when the caller enumerates it.
            return queryResult;
        }

        [Ignore]
        public int GetLjvTerminalCounting(string serializedEntitySearch)
        {
            // Same guard as the paged query, keyed on the operation name "GetLjvTerminalCounting"
            // and using the query authorization attribute.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvTerminalCounting")))
            {
                AuthorizationResult result = new LjvTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            // Counting builds its clause the same way as the paged query but takes no extra
            // expression, so its total reflects only the serialized filters.
            List<EntitySearch> processedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySqlWhere = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(processedEntitySearch, GetExcludedFilters());

            var processedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(processedEntitySearch, typeof(LjvTerminal), true);

            processedEntitySearchList.GetEntityQueryExpression(ref entitySqlWhere, parameters, "", "it");

            // Without filters the count covers every terminal row.
            if (entitySqlWhere.IsNullOrEmpty())
                entitySqlWhere = "true";

            var queryResult = DbContext.LJV_TERMINAL.Where(entitySqlWhere, parameters.ToArray());

            // The projection is reduced to a constant per row and counted, so one COUNT query runs
            // on the server instead of loading entities.
            return queryResult.Select(entity => new
                                                {
                                                    entity, 
                                                    entityAl1 = entity.LJV_LOJA
                                                }).Select(item => 1).Count();
        }

        #region Metodos para managed da entidade LjvLoja
        /// <summary>
        /// Store changes have no parent entity, so each method passes null as the last ApplyChanges
        /// argument.
        /// </summary>
        [Update()]
        [LjvLojaUpdateCustomAuthorizationAuto]
        public void UpdateLjvLoja(LjvLoja entity)
        {
            // Guard keyed on "UpdateLjvLoja"; the same pattern, with its own name and attribute,
            // repeats in each method below.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvLoja")))
            {
                AuthorizationResult result_23558 = new LjvLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result_23558 != AuthorizationResult.Allowed)
                    throw new DomainException(result_23558.ErrorMessage);

                IsSecure = true;
            }
            // ApplyChanges receives the store and the operation kind, so the store is marked for
            // update in the context and persisted when the context saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        [Insert()]
        [LjvLojaInsertCustomAuthorizationAuto]
        public void InsertLjvLoja(LjvLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLjvLoja")))
            {
                AuthorizationResult result_23558 = new LjvLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result_23558 != AuthorizationResult.Allowed)
                    throw new DomainException(result_23558.ErrorMessage);

                IsSecure = true;
            }
            // The insert is attached to DbContext here; no row is written until the context is
            // saved.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        [LjvLojaDeleteCustomAuthorizationAuto]
        public void DeleteLjvLoja(LjvLoja entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLjvLoja")))
            {
                AuthorizationResult result_23558 = new LjvLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result_23558 != AuthorizationResult.Allowed)
                    throw new DomainException(result_23558.ErrorMessage);

                IsSecure = true;
            }
            // Marks the store for deletion in the context.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
		#endregion

		#region Metodos para managed da entidade LjvTerminal
        [Update()]
        [LjvTerminalUpdateCustomAuthorizationAuto]
        public void UpdateLjvTerminal(LjvTerminal entity)
        {
            // Guard keyed on "UpdateLjvTerminal" with the terminal update attribute.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvTerminal")))
            {
                AuthorizationResult result_23558 = new LjvTerminalUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result_23558 != AuthorizationResult.Allowed)
                    throw new DomainException(result_23558.ErrorMessage);

                IsSecure = true;
            }
            // The terminal is applied unless its parent store is being deleted in the same change
            // set; with no parent or no ChangeSet, the change is always applied.
            if ((entity.LjvLoja.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.LjvLoja) != ChangeOperation.Delete)
            {
                // The parent store is passed along so ApplyChanges can relate the terminal to it.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvLoja);
            }
        }

        [Insert()]
        [LjvTerminalInsertCustomAuthorizationAuto]
        public void InsertLjvTerminal(LjvTerminal entity)
        {
            // Guard keyed on "InsertLjvTerminal" with the terminal insert attribute.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLjvTerminal")))
            {
                AuthorizationResult result_23558 = new LjvTerminalInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result_23558 != AuthorizationResult.Allowed)
                    throw new DomainException(result_23558.ErrorMessage);

                IsSecure = true;
            }
            // As in the update, a new terminal whose store is deleted in the same submission is
            // not added.
            if ((entity.LjvLoja.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.LjvLoja) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvLoja);
            }
        }

        [Delete()]
        [LjvTerminalDeleteCustomAuthorizationAuto]
        public void DeleteLjvTerminal(LjvTerminal entity)
        {
            // Guard keyed on "DeleteLjvTerminal" with the terminal delete attribute.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLjvTerminal")))
            {
                AuthorizationResult result_23558 = new LjvTerminalDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result_23558 != AuthorizationResult.Allowed)
                    throw new DomainException(result_23558.ErrorMessage);

                IsSecure = true;
            }
            // When the parent store is itself marked Delete in this change set, the terminal
            // delete is skipped here and left to the store's deletion.
            if ((entity.LjvLoja.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.LjvLoja) != ChangeOperation.Delete)
            {
                // Deletes the terminal with its parent store passed along, as the insert and
                // update do.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvLoja);
            }
        }
		#endregion
}
}
