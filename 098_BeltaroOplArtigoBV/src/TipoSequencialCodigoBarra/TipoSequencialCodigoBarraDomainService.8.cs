/*
 * Adds a paged query, two record counts, and insert, update and delete operations to the domain
 * service for sequential barcode records and their type records. The paged query and every write
 * method first run the same guard: unless IsSecure is already set, each one checks its own
 * authorization attribute by hand when it is not the request's named operation, throws
 * DomainException on refusal, and then sets IsSecure. Because IsSecure is shared by this instance,
 * one passed check lets every later guarded call here skip its own. The queries turn serialized
 * EntitySearch filters into an Entity SQL predicate over the alias it, with ObjectParameter
 * values, and fall back to true when no filter applies. Writes go through ApplyChanges on the
 * shared DbContext, and child writes are skipped when their parent type is being deleted in the
 * same change set.
 */
#region Using System;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using BeltaroModel = Beltaro.Operacional.BM;
using BeltaroContext = Beltaro.Operacional.BM.BeltaroOperacional;
using Beltaro.Business.Tools;

#endregion

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    public partial class TipoSequencialCodigoBarraDomainService : DomainService, IDataServiceContext
    {
        #region Custom Non Query Methods

        /// <summary>
        /// Method that returns a page of TbcSequencialCodigoBarra
        /// filtered by the received filters
        /// </summary>
        [TbcSequencialCodigoBarraQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<TbcSequencialCodigoBarra> GetPagedTbcSequencialCodigoBarra(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // the authorization is checked here when the method is not invoked
            // as the current operation of the request
            if ((!(this.IsSecure) && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPagedTbcSequencialCodigoBarra")))))
            {
                // Reached only when IsSecure is false and there is no AuthorizationContext, no
                // current operation, or a current operation with another name.
                TbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute tbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute = new TbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute();
                // Authorize is given this service instance, so the attribute decides from this
                // service's own context.
                AuthorizationResult authorizationResult = tbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute.Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    // The refusal message from the attribute is what the caller receives.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Setting the flag after success lets nested guarded calls on this instance bypass
                // their checks, including guards in the other methods.
                IsSecure = true;
            }
            // A null or empty string means no filters, which leads to the true predicate below;
            // any other string must deserialize into a list of EntitySearch.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string Expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // No result of this call is kept in a variable, so any effect it has reaches the next
            // step only through the entitySearch list itself.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are swapped for the FilterDataKey values declared on
            // TbcSequencialCodigoBarra, so the predicate names entity columns instead of the
            // client's property names.
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcSequencialCodigoBarra), true);
            // Expression is filled by reference and objectParameters gains one entry per parameter
            // it uses; the alias it must match the alias of the string Where below.
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref Expression, objectParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra filter is resolved against the model from GetEDM and adds its
                // parameters to the same objectParameters list, so both parts share one parameter
                // set.
                string entityQueryExpression2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                // Parts are joined with And only when both have text: with A and B the result is
                // "A And B", and with an empty first part it is just B.
                if (!entityQueryExpression2.IsNullOrEmpty())
                    Expression = Expression + (Expression.IsNullOrEmpty() ? "" : " And ") + entityQueryExpression2;
            }
            if (Expression.IsNullOrEmpty())
            {
                // An empty predicate would not be valid Entity SQL, so true is used to match every
                // row.
                Expression = "true";
            }
            // Rows are ordered by ID_SEQUENCIAL_CODIGO_BARRA before Skip and Take, which LINQ to
            // Entities needs for paging and which keeps page boundaries stable; with skip 20 and
            // take 10 the result is the 21st to 30th rows by that ID. IdTipoSequencialCodigoBarra
            // is read through the TBC_TIPO_SEQUENCIAL_CODIGO_BARRA navigation.
            var query = this.DbContext.TBC_SEQUENCIAL_CODIGO_BARRA.Where(Expression, objectParameters.ToArray()).Select
                (entity => new
                {
                    entity,
                    entity.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA
                }).OrderBy(it => it.entity.ID_SEQUENCIAL_CODIGO_BARRA).Select(h__TransparentIdentifier0 => new TbcSequencialCodigoBarra() {DescFixaSequencial = h__TransparentIdentifier0.entity.DESC_FIXA_SEQUENCIAL, DescSequencialCodigoBarra = h__TransparentIdentifier0.entity.DESC_SEQUENCIAL_CODIGO_BARRA, IdSequencialCodigoBarra = h__TransparentIdentifier0.entity.ID_SEQUENCIAL_CODIGO_BARRA, IdTipoSequencialCodigoBarra = h__TransparentIdentifier0.entity.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA, NumeroAtual = h__TransparentIdentifier0.entity.NUMERO_ATUAL, ValorFim = h__TransparentIdentifier0.entity.VALOR_FIM, ValorInicio = h__TransparentIdentifier0.entity.VALOR_INICIO}).Skip(skip).Take(take);
            // The query is deferred, so nothing runs against the database until the caller
            // enumerates it.
            return query;
        }

        /// <summary>
        /// Method that returns the quantity of registers of TbcTipoSequencialCodigoBarra 
        /// filtered by the received filter
        /// </summary>
        [Ignore()]
        public int GetTbcTipoSequencialCodigoBarraCounting(string serializedEntitySearch)
        {
            // Uses the same filter steps as the paged query, but maps fields through
            // TbcTipoSequencialCodigoBarra's filter keys and applies no authorization guard and no
            // jEntitySearch filter.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string Expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcTipoSequencialCodigoBarra), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref Expression, objectParameters, "", "it", 0);
            if (Expression.IsNullOrEmpty())
            {
                Expression = "true";
            }
            // Projecting every row to 1 and then counting lets the database return a single
            // number, so no entities are loaded.
            var query = DbContext.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Where(Expression, objectParameters.ToArray()).Select(entity => 1);
            return query.Count();
        }

        /// <summary>
        /// Method that returns the quantity of registers of TbcSequencialCodigoBarra 
        /// filtered by the received filter
        /// </summary>
        [Ignore()]
        public int GetTbcSequencialCodigoBarraCounting(string serializedEntitySearch)
        {
            // Builds the predicate the same way as GetPagedTbcSequencialCodigoBarra, minus the
            // jEntitySearch part and the guard.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string Expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcSequencialCodigoBarra), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref Expression, objectParameters, "", "it", 0);
            if (Expression.IsNullOrEmpty())
            {
                Expression = "true";
            }
            // Keeps the paged query's projection shape, then reduces each row to 1; with no
            // ordering, Skip or Take, the count covers every matching row.
            var query = this.DbContext.TBC_SEQUENCIAL_CODIGO_BARRA.Where(Expression, objectParameters.ToArray()).Select
                (entity => new
                {
                    entity,
                    entity.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA
                }).Select(h__TransparentIdentifier0 => 1);
            return query.Count();
        }
        #endregion

        #region Insert, Update and Delete Methods
        /// <summary>
        /// Writes a type record; the last argument of ApplyChanges is null here, whereas the child
        /// writes pass their parent type record.
        /// </summary>
        [TbcTipoSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute()]
        [Update()]
        public void UpdateTbcTipoSequencialCodigoBarra(TbcTipoSequencialCodigoBarra entity)
        {
            #region Secure Operation

            // the authorization is checked here when the method is not invoked
            // as the current operation of the request
            if ((!(this.IsSecure) && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "UpdateTbcTipoSequencialCodigoBarra")))))
            {
                TbcTipoSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute tbcTipoSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute = new TbcTipoSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = tbcTipoSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }

            #endregion

            // Hands the entity and the Update operation to ApplyChanges on the shared DbContext; a
            // refused authorization above throws before this line.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        [TbcTipoSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute()]
        [Insert()]
        public void InsertTbcTipoSequencialCodigoBarra(TbcTipoSequencialCodigoBarra entity)
        {
            #region Secure Operation

            // the authorization is checked here when the method is not invoked
            // as the current operation of the request
            if ((!(this.IsSecure) && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "InsertTbcTipoSequencialCodigoBarra")))))
            {
                TbcTipoSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute tbcTipoSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute = new TbcTipoSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = tbcTipoSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute.Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }

            #endregion

            // Same path as the update, with ChangeOperation.Insert.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        [TbcTipoSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute()]
        [Delete()]
        public void DeleteTbcTipoSequencialCodigoBarra(TbcTipoSequencialCodigoBarra entity)
        {
            #region Secure Operation

            // the authorization is checked here when the method is not invoked
            // as the current operation of the request
            if ((!(this.IsSecure) && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "DeleteTbcTipoSequencialCodigoBarra")))))
            {
                TbcTipoSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute tbcTipoSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute = new TbcTipoSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = tbcTipoSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute.Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }

            #endregion

            // Same path as the update, with ChangeOperation.Delete.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Child-record writes add a parent check after the guard, so a sequential record is not
        /// written when its type record is being deleted in the same submission.
        /// </summary>
        [TbcSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute()]
        [Update()]
        public void UpdateTbcSequencialCodigoBarra(TbcSequencialCodigoBarra entity)
        {
            #region Secure Operation

            // the authorization is checked here when the method is not invoked
            // as the current operation of the request
            if ((!(this.IsSecure) && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "UpdateTbcSequencialCodigoBarra")))))
            {
                TbcSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute tbcSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute = new TbcSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = tbcSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }

            #endregion

            // The change is applied when there is no parent object, when there is no ChangeSet, or
            // when the parent's operation in the ChangeSet is anything but Delete. For example, a
            // submission that deletes a type record together with an update to one of its
            // sequential records skips that update.
            if ((entity.TbcTipoSequencialCodigoBarra.IsNull() || this.ChangeSet.IsNull())
                        || (this.ChangeSet.GetChangeOperation(entity.TbcTipoSequencialCodigoBarra) != ChangeOperation.Delete))
            {
                // The parent type record is passed to ApplyChanges along with the entity.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcTipoSequencialCodigoBarra);
            }
        }

        [TbcSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute()]
        [Insert()]
        public void InsertTbcSequencialCodigoBarra(TbcSequencialCodigoBarra entity)
        {
            #region Secure Operation

            // the authorization is checked here when the method is not invoked
            // as the current operation of the request
            if ((!(this.IsSecure) && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "InsertTbcSequencialCodigoBarra")))))
            {
                TbcSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute tbcSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute = new TbcSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = tbcSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute.Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }

            #endregion

            if ((entity.TbcTipoSequencialCodigoBarra.IsNull() || this.ChangeSet.IsNull())
                        || (this.ChangeSet.GetChangeOperation(entity.TbcTipoSequencialCodigoBarra) != ChangeOperation.Delete))
            {
                // Runs under the same parent check as the update, so an insert under a type record
                // that is being deleted is skipped.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcTipoSequencialCodigoBarra);
            }
        }

        [TbcSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute()]
        [Delete()]
        public void DeleteTbcSequencialCodigoBarra(TbcSequencialCodigoBarra entity)
        {
            #region Secure Operation

            // the authorization is checked here when the method is not invoked
            // as the current operation of the request
            if ((!(this.IsSecure) && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "DeleteTbcSequencialCodigoBarra")))))
            {
                TbcSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute tbcSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute = new TbcSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = tbcSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute.Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }

            #endregion

            if ((entity.TbcTipoSequencialCodigoBarra.IsNull() || this.ChangeSet.IsNull())
                        || (this.ChangeSet.GetChangeOperation(entity.TbcTipoSequencialCodigoBarra) != ChangeOperation.Delete))
            {
                // Under the same check, a child deleted in the same submission as its parent is
                // not deleted here.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcTipoSequencialCodigoBarra);
            }
        }
        #endregion
    }
}
