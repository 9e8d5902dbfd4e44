/*
 * Builds filtered queries for StkRomaneioItem, StkRomaneioItemRelacao and StkRomaneioReferenciado,
 * counts matching relation rows, and applies insert, update and delete requests for all three
 * types. Each query turns a serialized EntitySearch list, plus an optional jEntitySearch string,
 * into one Entity SQL predicate string with a shared ObjectParameter list. That predicate then
 * goes to the entity's OnSearchingReplacement. The IsSecure flag is shared state: the first
 * explicit authorization that passes sets it, and later calls on the same service instance skip
 * their own checks. The actions for StkRomaneioItemRelacao and StkRomaneioReferenciado consult the
 * ChangeSet so that they do nothing when their parent StkRomaneioItem is being deleted in the same
 * submission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
  public partial class ConsultaEstoquePoderTerceiroProdutoDomainService : DomainService, IDataServiceContext
  {
    #region Additional code.
    
    /// <summary>
    /// Narrows a StkRomaneioReferenciado query by comparisons on IdStkRomaneioItem. Each
    /// EntitySearch holds a flat list of expressions in which a "Field" entry is followed by an
    /// "Operator" entry and then a "Value" entry. For example, Field=IdStkRomaneioItem,
    /// Operator="&gt;=", Value=10L becomes Where(r =&gt; r.IdStkRomaneioItem &gt;= 10). The query
    /// is passed by ref, so every matching triple adds one more Where, ANDed onto the caller's
    /// query.
    /// </summary>
    [IgnoreAttribute]
    private void SetStkRomaneioReferenciadoBusinessFilter(ref System.Linq.IQueryable<StkRomaneioReferenciado> query, List<EntitySearch> entitySearchList)
    {
      // An empty list leaves the query unchanged; a null list would throw here.
      if (entitySearchList.Count > 0)
      {
        // Only searches addressed to this entity by name are read; searches for other entities in
        // the same list are ignored.
        foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioReferenciado"))
        {
          // A field entry matches when its value is either the property name or the string "0";
          // any other field name is passed over.
          foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStkRomaneioItem" || e.Value.ToString() == "0")))
          {
            // The position of the field entry is needed to read the operator and value stored at
            // the next two positions.
            var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
            // This guard skips a field entry near the end of the list that has no room for both an
            // operator and a value after it.
            if (index + 2 < entitySearch.Expressions.Count)
            {
              // The triple is used only when the next two entries really are an operator and a
              // value; otherwise the field entry is skipped without error.
              if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
              {
                // The operator is compared as text, so it must be exactly one of the six symbols
                // in the switch below.
                var searchOperator = entitySearch.Expressions[index + 1].Value.ToString();
                var searchValue = entitySearch.Expressions[index + 2].Value;
                // A null or empty value adds no condition for this triple, and the loop moves on
                // to the next field entry.
                if (searchValue.IsNullOrEmpty())
                  continue;
                // An operator outside the six cases adds no filter. In each case the value is
                // unboxed with (long), so it must hold a boxed long; a boxed int or a string would
                // raise InvalidCastException.
                switch (searchOperator)
                {
                  case "==":
                    // The value is copied into a local first, so the lambda captures a typed long
                    // that the query provider can send as a parameter.
                    var tmpIdStkRomaneioItem1 = (long)searchValue; query = query.Where(r => r.IdStkRomaneioItem == tmpIdStkRomaneioItem1);
                    break;
                  case "!=":
                    var tmpIdStkRomaneioItem2 = (long)searchValue; query = query.Where(r => r.IdStkRomaneioItem != tmpIdStkRomaneioItem2);
                    break;
                  case "<":
                    var tmpIdStkRomaneioItem3 = (long)searchValue; query = query.Where(r => r.IdStkRomaneioItem < tmpIdStkRomaneioItem3);
                    break;
                  case "<=":
                    var tmpIdStkRomaneioItem4 = (long)searchValue; query = query.Where(r => r.IdStkRomaneioItem <= tmpIdStkRomaneioItem4);
                    break;
                  case ">":
                    var tmpIdStkRomaneioItem5 = (long)searchValue; query = query.Where(r => r.IdStkRomaneioItem > tmpIdStkRomaneioItem5);
                    break;
                  case ">=":
                    var tmpIdStkRomaneioItem6 = (long)searchValue; query = query.Where(r => r.IdStkRomaneioItem >= tmpIdStkRomaneioItem6);
                    break;
                }
              }
            }
          }
        }
      }
    }
    
    #endregion
    
    
    #region "Queries"
    /// <summary>
    /// Returns the StkRomaneioItem query for a search. The explicit check runs only while IsSecure
    /// is false and the call is not the current service operation itself (for example, when another
    /// method calls it). After the check passes, IsSecure is set so nested calls skip it. Unlike
    /// the other two paged queries, it also passes the result through StkRomaneioItem.OnSearching.
    /// </summary>
    [StkRomaneioItemQueryCustomAuthorizationAuto]
    [IgnoreAttribute]
    public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetPagedStkRomaneioItem"))
      {
        // A new instance of the method's own authorization attribute is evaluated against this
        // service; any result other than Allowed ends the call with a DomainException carrying
        // that message.
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        // Setting IsSecure here makes later queries and actions on this service instance bypass
        // their own checks.
        IsSecure = true;
      }
      #endregion
      // A null or empty search string gives an empty list, which produces no conditions and so an
      // unfiltered query.
      var entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      var queryExpression = string.Empty;
      var parameters = new List<ObjectParameter>();
      // Excluded filters must be adjusted before the fields are mapped to filter keys, because the
      // mapping works on the adjusted list.
      EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
      List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(StkRomaneioItem));
      // The predicate is written into queryExpression, and the values it refers to are added to
      // parameters.
      DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryExpression, parameters);
      if (!jEntitySearch.IsNullOrEmpty())
      {
        var dbContext = GetEDM() as System.Data.Entity.DbContext;
        // The JSON-style expression is translated with the same parameters list, so its parameters
        // sit beside those from the first search.
        var jSQLExpression = EntityFilterHelper.JExpressionToEntitySql(dbContext, jEntitySearch, parameters);
        // The two predicates are joined with " And "; for example, "a" and "b" give "a And b", and
        // an empty first part gives just "b".
        if (!jSQLExpression.IsNullOrEmpty())
          queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jSQLExpression;
      }
      // With no conditions at all, the literal "true" is used so that the predicate string still
      // matches every row.
      if (queryExpression.IsNullOrEmpty())
        queryExpression = "true";
      // OnSearchingReplacement builds the base query from the predicate, and the identity Select
      // leaves the rows as they are.
      var _StkRomaneioItem = StkRomaneioItem.OnSearchingReplacement(DbContext, queryExpression, parameters, entityList).Select(entity0 => entity0);
      // OnSearching takes the query by ref and may replace it; the flag passed as true and the raw
      // entityList go with it.
      StkRomaneioItem.OnSearching(ref _StkRomaneioItem, true, entityList);
      return _StkRomaneioItem;
    }

    /// <summary>
    /// Returns the StkRomaneioItemRelacao query. Authorization and predicate building follow the
    /// same steps as GetPagedStkRomaneioItem, but no OnSearching hook is applied afterwards.
    /// </summary>
    [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto]
    [IgnoreAttribute]
    public IQueryable<StkRomaneioItemRelacao> GetPagedStkRomaneioItemRelacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetPagedStkRomaneioItemRelacao"))
      {
        // This uses the relation's own query authorization attribute; a failure throws a
        // DomainException and a pass sets IsSecure.
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // An empty search string means an unfiltered query, as in the other paged methods.
      var entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      var queryExpression = string.Empty;
      var parameters = new List<ObjectParameter>();
      EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
      List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(StkRomaneioItemRelacao));
      DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryExpression, parameters);
      if (!jEntitySearch.IsNullOrEmpty())
      {
        var dbContext = GetEDM() as System.Data.Entity.DbContext;
        // The jEntitySearch translation adds to the same parameters list used for the serialized
        // search.
        var jSQLExpression = EntityFilterHelper.JExpressionToEntitySql(dbContext, jEntitySearch, parameters);
        if (!jSQLExpression.IsNullOrEmpty())
          queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jSQLExpression;
      }
      // The literal "true" stands in for the predicate when no condition was produced.
      if (queryExpression.IsNullOrEmpty())
        queryExpression = "true";
      var _StkRomaneioItemRelacao = StkRomaneioItemRelacao.OnSearchingReplacement(DbContext, queryExpression, parameters, entityList).Select(entity0 => entity0);
      return _StkRomaneioItemRelacao;
    }

    /// <summary>
    /// Returns the StkRomaneioReferenciado query, with the same authorization and predicate steps
    /// as the other paged methods. SetStkRomaneioReferenciadoBusinessFilter is not applied here.
    /// </summary>
    [StkRomaneioReferenciadoQueryCustomAuthorizationAuto]
    [IgnoreAttribute]
    public IQueryable<StkRomaneioReferenciado> GetPagedStkRomaneioReferenciado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetPagedStkRomaneioReferenciado"))
      {
        // This uses the StkRomaneioReferenciado query attribute; when it passes, IsSecure is set
        // for the rest of the instance's calls.
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      var entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      var queryExpression = string.Empty;
      var parameters = new List<ObjectParameter>();
      // Excluded filters are adjusted before field mapping, as in the other paged queries.
      EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
      List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(StkRomaneioReferenciado));
      DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryExpression, parameters);
      if (!jEntitySearch.IsNullOrEmpty())
      {
        var dbContext = GetEDM() as System.Data.Entity.DbContext;
        var jSQLExpression = EntityFilterHelper.JExpressionToEntitySql(dbContext, jEntitySearch, parameters);
        if (!jSQLExpression.IsNullOrEmpty())
          queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jSQLExpression;
      }
      // An empty predicate becomes "true" so that the replacement query matches every row.
      if (queryExpression.IsNullOrEmpty())
        queryExpression = "true";
      var _StkRomaneioReferenciado = StkRomaneioReferenciado.OnSearchingReplacement(DbContext, queryExpression, parameters, entityList).Select(entity0 => entity0);
      return _StkRomaneioReferenciado;
    }

    /// <summary>
    /// Counts StkRomaneioItemRelacao rows that match a serialized search. It has no authorization
    /// block and no jEntitySearch input, and it queries the STK_ROMANEIO_ITEM_RELACAO set directly
    /// instead of going through OnSearchingReplacement.
    /// </summary>
    [IgnoreAttribute]
    public int GetStkRomaneioItemRelacaoCounting(string serializedEntitySearch)
    {
      // An empty search string means every row of the set is counted.
      var entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      var queryExpression = string.Empty;
      var parameters = new List<ObjectParameter>();
      EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
      List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(StkRomaneioItemRelacao));
      DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryExpression, parameters);
      if (queryExpression.IsNullOrEmpty())
        queryExpression = "true";
      // The string predicate and its parameters array are applied as a dynamic Where on the set.
      var items = DbContext.STK_ROMANEIO_ITEM_RELACAO.Where(queryExpression, parameters.ToArray());
      // Each row is projected together with its STK_ROMANEIO_ITEM, mapped to the constant 1 and
      // counted, so the count is taken over that projection.
      return items.Select(entity => new{entity, entityAl1 = entity.STK_ROMANEIO_ITEM}).Select(item => 1)
        .Count();
    }
    #endregion

    #region "Actions"
    /// <summary>
    /// Marks a StkRomaneioItem for update once the update authorization passes or IsSecure is
    /// already set.
    /// </summary>
    [StkRomaneioItemUpdateCustomAuthorizationAuto]
    [UpdateAttribute()]
    public void UpdateStkRomaneioItem(StkRomaneioItem entity)
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkRomaneioItem"))
      {
        // The update attribute is checked only when no earlier check in this instance has set
        // IsSecure.
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // ApplyChanges with ChangeOperation.Update attaches the entity to DbContext; passing null as
      // the second argument gives it no extra context.
      entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
    }
    
    /// <summary>
    /// Marks a StkRomaneioItem for insertion after the insert authorization, using the same
    /// IsSecure pattern.
    /// </summary>
    [StkRomaneioItemInsertCustomAuthorizationAuto]
    [InsertAttribute()]
    public void InsertStkRomaneioItem(StkRomaneioItem entity)
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkRomaneioItem"))
      {
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // The entity is handed to DbContext as an insert; the same parameter pattern is used for
      // update and delete.
      entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
    }
    
    /// <summary>
    /// Marks a StkRomaneioItem for deletion after the delete authorization.
    /// </summary>
    [StkRomaneioItemDeleteCustomAuthorizationAuto]
    [DeleteAttribute()]
    public void DeleteStkRomaneioItem(StkRomaneioItem entity)
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkRomaneioItem"))
      {
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // A delete for the parent here causes the relation and referenced actions in the same
      // ChangeSet to skip their own ApplyChanges.
      entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
    }
    
    /// <summary>
    /// Updates a StkRomaneioItemRelacao unless its parent StkRomaneioItem is being deleted in the
    /// same ChangeSet.
    /// </summary>
    [StkRomaneioItemRelacaoUpdateCustomAuthorizationAuto]
    [UpdateAttribute()]
    public void UpdateStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkRomaneioItemRelacao"))
      {
        // A failed check throws before the ChangeSet is consulted.
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioItemRelacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // The change is skipped only when the parent is not null, a ChangeSet exists, and that
      // ChangeSet has the parent marked Delete. A null parent or a missing ChangeSet lets the
      // change go ahead.
      if (!(!entity.StkRomaneioItem.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneioItem) == ChangeOperation.Delete))
      {
        // The parent StkRomaneioItem is passed as the last argument alongside the relation.
        entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkRomaneioItem);
      }
    }
    
    /// <summary>
    /// Inserts a StkRomaneioItemRelacao, with the same parent-deletion skip as the update.
    /// </summary>
    [StkRomaneioItemRelacaoInsertCustomAuthorizationAuto]
    [InsertAttribute()]
    public void InsertStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkRomaneioItemRelacao"))
      {
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioItemRelacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // If the parent is being deleted in this submission, the relation insert is dropped and no
      // error is raised.
      if (!(!entity.StkRomaneioItem.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneioItem) == ChangeOperation.Delete))
      {
        entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkRomaneioItem);
      }
    }
    
    /// <summary>
    /// Deletes a StkRomaneioItemRelacao unless its parent is being deleted in the same ChangeSet.
    /// </summary>
    [StkRomaneioItemRelacaoDeleteCustomAuthorizationAuto]
    [DeleteAttribute()]
    public void DeleteStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkRomaneioItemRelacao"))
      {
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioItemRelacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // When the parent is marked Delete, this explicit delete of the relation is skipped.
      if (!(!entity.StkRomaneioItem.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneioItem) == ChangeOperation.Delete))
      {
        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkRomaneioItem);
      }
    }
    
    /// <summary>
    /// Updates a StkRomaneioReferenciado, gated on its own update attribute and on its parent
    /// StkRomaneioItem not being deleted.
    /// </summary>
    [StkRomaneioReferenciadoUpdateCustomAuthorizationAuto]
    [UpdateAttribute()]
    public void UpdateStkRomaneioReferenciado(StkRomaneioReferenciado entity)
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkRomaneioReferenciado"))
      {
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioReferenciadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // The same three-part test as for the relation decides whether the update is applied.
      if (!(!entity.StkRomaneioItem.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneioItem) == ChangeOperation.Delete))
      {
        entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkRomaneioItem);
      }
    }
    
    /// <summary>
    /// Inserts a StkRomaneioReferenciado unless its parent StkRomaneioItem is being deleted in the
    /// same ChangeSet.
    /// </summary>
    [StkRomaneioReferenciadoInsertCustomAuthorizationAuto]
    [InsertAttribute()]
    public void InsertStkRomaneioReferenciado(StkRomaneioReferenciado entity)
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkRomaneioReferenciado"))
      {
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioReferenciadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // A null parent does not block the insert; only a parent marked Delete does.
      if (!(!entity.StkRomaneioItem.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneioItem) == ChangeOperation.Delete))
      {
        entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkRomaneioItem);
      }
    }
    
    /// <summary>
    /// Deletes a StkRomaneioReferenciado unless its parent is already marked for deletion in this
    /// ChangeSet.
    /// </summary>
    [StkRomaneioReferenciadoDeleteCustomAuthorizationAuto]
    [DeleteAttribute()]
    public void DeleteStkRomaneioReferenciado(StkRomaneioReferenciado entity)
    {
      #region "Authorization"
      // Verify IsSecure to prevent problems when the user call an update and the update call a query.
      if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkRomaneioReferenciado"))
      {
        System.ComponentModel.DataAnnotations.AuthorizationResult localAuthorizationResult = new StkRomaneioReferenciadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
        if (localAuthorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(localAuthorizationResult.ErrorMessage);
        IsSecure = true;
      }
      #endregion
      // When this is skipped, no delete is issued for this entity from here.
      if (!(!entity.StkRomaneioItem.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneioItem) == ChangeOperation.Delete))
      {
        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkRomaneioItem);
      }
    }
    #endregion
  }
}
