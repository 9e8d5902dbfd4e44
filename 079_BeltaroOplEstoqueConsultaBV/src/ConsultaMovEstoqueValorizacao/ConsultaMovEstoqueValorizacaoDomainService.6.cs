using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Newtonsoft.Json;
using System.Data.Entity.Infrastructure;
using System.Collections;
using System.Transactions;
using Beltaro.Framework.BV;
using System.ServiceModel.DomainServices;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
///<summary>
/// Método disponível para facilitar a criação de uma classe de Domain Service (DomainService).
/// </summary>
// Classes DomainService representam lògica orientada a processo que operam em conjunto os dados, essa classe possui os métodos necessários para manipulação das entidades que ela representa, ela se comunica entre a camada de serviços e as regras de negócio com modelo vindo das camadas de CLIENT para SERVER
public partial class ConsultaMovEstoqueValorizacaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
{
    #region StkRomaneioItemConsolProd
    /// <summary>
    /// A consulta '<see cref="GetPagedStkRomaneioItemConsolProd"/>' de <see cref="StkRomaneioItemConsolProd"/> que traz os registros cadastrados no sistema.
    /// </summary>
    [StkRomaneioItemConsolProdQueryCustomAuthorizationAutoAttribute]
    [IgnoreAttribute]
    public IEnumerable<StkRomaneioItemConsolProd> GetPagedStkRomaneioItemConsolProd(string serializedEntitySearch,Int32 skip,Int32 take
    , string jEntitySearch = "")
    {
        // Authorization runs here only when no earlier step in this request has set IsSecure and
        // the call is not the operation the RIA pipeline dispatched under this exact name. A
        // direct call from other server code, or a call with no operation context, is checked
        // against the same attribute the pipeline would apply. Renaming the method without
        // updating the string literal makes every pipeline call run this check a second time.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemConsolProd"))
        {
            // The attribute is created and evaluated by hand because its declaration on the method
            // only acts when the RIA pipeline dispatches the call.
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemConsolProdQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // The check compares by reference against the Allowed singleton. Any other result
            // object, even one without an error message, rejects the call.
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            // Setting IsSecure marks this service instance as authorized, so every later guarded
            // method called on the same instance skips its own check.
            this.IsSecure = true;
        }
        // A null or empty serialized search becomes an empty filter list, not an error, so the
        // query below can still run with no filters.
        var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var entitySql = string.Empty;
        var objectParameters = new List<ObjectParameter>();
        
        // Excluded filters must be removed before the field names are mapped to data keys, so that
        // only filters still in force reach the Entity SQL builder.
        EntitySearch.AdjustExcludedFilters(search, GetExcludedFilters());
        var searchQueryKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(StkRomaneioItemConsolProd), true);
        // entitySql is filled through ref, and the parameters it uses are added to
        // objectParameters. The JSON filter below adds to the same list, so both parts of the
        // predicate bind against one parameter collection.
        DbContextExtensions.GetEntityQueryExpression(searchQueryKey, ref entitySql, objectParameters);
        if (!jEntitySearch.IsNullOrEmpty())
        {
            var filterSql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objectParameters);
            // " And " is added only when a predicate already exists, so a JSON filter on its own
            // does not begin with a dangling operator.
            if (!filterSql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + filterSql;
        }
        // With no filters at all, the predicate falls back to the literal "true", so the Entity
        // SQL WHERE clause stays valid and returns every row.
        if (entitySql.IsNullOrEmpty()) entitySql = "true";

       
        // The full list of search entries is passed along with the built predicate, so the
        // replacement query can apply anything that is not expressed as Entity SQL.
        return StkRomaneioItemConsolProd.OnSearchingReplacement(this.DbContext, entitySql, objectParameters, search).Select(entity0 => entity0).AsEnumerable().Skip(skip).Take(take);
    }
    #endregion
    
    #region StkRomaneioItemConsolLoja
    /// <summary>
    /// A consulta '<see cref="GetPagedStkRomaneioItemConsolLoja"/>' de <see cref="StkRomaneioItemConsolLoja"/> que traz os registros cadastrados no sistema.
    /// </summary>
    [StkRomaneioItemConsolLojaQueryCustomAuthorizationAutoAttribute]
    [IgnoreAttribute]
    public IEnumerable<StkRomaneioItemConsolLoja> GetPagedStkRomaneioItemConsolLoja(string serializedEntitySearch,Int32 skip,Int32 take
    , string jEntitySearch = "")
    {
        // Same guard as the product query. The operation name literal must match this method's
        // name, or pipeline calls are checked twice.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemConsolLoja"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemConsolLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            this.IsSecure = true;
        }
        // A null or empty serialized search becomes an empty list of filters.
        var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var entitySql = string.Empty;
        var objectParameters = new List<ObjectParameter>();
        
        // Excluded filters are removed before the data-key mapping, in the same order as the
        // product query.
        EntitySearch.AdjustExcludedFilters(search, GetExcludedFilters());
        var searchQueryKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(StkRomaneioItemConsolLoja), true);
        DbContextExtensions.GetEntityQueryExpression(searchQueryKey, ref entitySql, objectParameters);
        if (!jEntitySearch.IsNullOrEmpty())
        {
            var filterSql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objectParameters);
            // Joins the JSON filter to any existing predicate with " And ". If no predicate exists
            // yet, the filter is used alone.
            if (!filterSql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + filterSql;
        }
        // "true" keeps the WHERE clause valid when no filter was supplied.
        if (entitySql.IsNullOrEmpty()) entitySql = "true";

       
        // The search list goes along with the predicate so the store-level replacement query
        // receives the original filters as well.
        return StkRomaneioItemConsolLoja.OnSearchingReplacement(this.DbContext, entitySql, objectParameters, search).Select(entity0 => entity0).AsEnumerable().Skip(skip).Take(take);
    }
    #endregion
    
    #region StkRomaneioItem

    /// <summary>
    /// A atualização '<see cref="UpdateStkRomaneioItem"/>' de <see cref="StkRomaneioItem"/> de eventos durante a atualização do registro.
    /// </summary>
    [StkRomaneioItemUpdateCustomAuthorizationAutoAttribute]
    [UpdateAttribute]
    public void UpdateStkRomaneioItem(StkRomaneioItem entity)
    {
        // The manual check applies only outside the dispatched "UpdateStkRomaneioItem" operation
        // and only while IsSecure is still false.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItem"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            
            // Once set, IsSecure also lets the consolidated-item methods called on this instance
            // skip their checks.
            this.IsSecure = true;
        }
        // The null arguments mean no parent entity is linked, unlike the consolidated items below.
        entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);// Aplica as alterações do DbContext
    }/// <summary>
    /// A atualização '<see cref="InsertStkRomaneioItem"/>' de <see cref="StkRomaneioItem"/> de eventos durante a atualização do registro.
    /// </summary>
    [StkRomaneioItemInsertCustomAuthorizationAutoAttribute]
    [InsertAttribute]
    public void InsertStkRomaneioItem(StkRomaneioItem entity)
    {
        // The literal must stay equal to the method name so that pipeline dispatch is not checked
        // twice.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItem"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            
            this.IsSecure = true;
        }
        // The insert is applied to the DbContext here. Nothing in this method saves it.
        entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);// Aplica as alterações do DbContext
    }/// <summary>
    /// A atualização '<see cref="DeleteStkRomaneioItem"/>' de <see cref="StkRomaneioItem"/> de eventos durante a atualização do registro.
    /// </summary>
    [StkRomaneioItemDeleteCustomAuthorizationAutoAttribute]
    [DeleteAttribute]
    public void DeleteStkRomaneioItem(StkRomaneioItem entity)
    {
        // Delete goes through the same guard. A rejected result throws before any change reaches
        // the DbContext.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItem"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            
            this.IsSecure = true;
        }
        // Marks the item for deletion in the DbContext. Its one-to-one consolidated children
        // handle themselves by checking the change set.
        entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);// Aplica as alterações do DbContext
    }
    #endregion

    #region StkRomaneioItemConsolProd
    /// <summary>
    /// A atualização '<see cref="UpdateStkRomaneioItemConsolProd"/>' de <see cref="StkRomaneioItemConsolProd"/> de eventos durante a atualização do registro.
    /// </summary>
    [StkRomaneioItemConsolProdUpdateCustomAuthorizationAutoAttribute]
    [UpdateAttribute]
    
    public void UpdateStkRomaneioItemConsolProd(StkRomaneioItemConsolProd entity)
    {
        // The operation-name literal ties this guard to the dispatched update of the product
        // consolidation.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemConsolProd"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemConsolProdUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            
            this.IsSecure = true;
        }
        //Entidades 1-1 no DomainService, verifica se a entidade pai está deletando a entidade filha.
        if (entity.StkRomaneioItem == null || this.ChangeSet == null || this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
        { 
            // The parent is passed so the child's changes are applied in relation to that
            // StkRomaneioItem.
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.StkRomaneioItem); // Aplica as alterações do DbContext
        }
    }    /// <summary>
    /// A atualização '<see cref="InsertStkRomaneioItemConsolProd"/>' de <see cref="StkRomaneioItemConsolProd"/> de eventos durante a atualização do registro.
    /// </summary>
    [StkRomaneioItemConsolProdInsertCustomAuthorizationAutoAttribute]
    [InsertAttribute]
    
    public void InsertStkRomaneioItemConsolProd(StkRomaneioItemConsolProd entity)
    {
        // Manual authorization for direct calls, with the same IsSecure short-circuit used by the
        // other methods.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItemConsolProd"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemConsolProdInsertCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            
            this.IsSecure = true;
        }
        //Entidades 1-1 no DomainService, verifica se a entidade pai está deletando a entidade filha.
        if (entity.StkRomaneioItem == null || this.ChangeSet == null || this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
        { 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.StkRomaneioItem); // Aplica as alterações do DbContext
        }
    }    /// <summary>
    /// A atualização '<see cref="DeleteStkRomaneioItemConsolProd"/>' de <see cref="StkRomaneioItemConsolProd"/> de eventos durante a atualização do registro.
    /// </summary>
    [StkRomaneioItemConsolProdDeleteCustomAuthorizationAutoAttribute]
    [DeleteAttribute]
    
    public void DeleteStkRomaneioItemConsolProd(StkRomaneioItemConsolProd entity)
    {
        // The guard literal must match "DeleteStkRomaneioItemConsolProd".
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemConsolProd"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemConsolProdDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            
            this.IsSecure = true;
        }
        //Entidades 1-1 no DomainService, verifica se a entidade pai está deletando a entidade filha.
        if (entity.StkRomaneioItem == null || this.ChangeSet == null || this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
        { 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.StkRomaneioItem); // Aplica as alterações do DbContext
        }
    }
    #endregion

    #region StkRomaneioItemConsolLoja
    /// <summary>
    /// A atualização '<see cref="UpdateStkRomaneioItemConsolLoja"/>' de <see cref="StkRomaneioItemConsolLoja"/> de eventos durante a atualização do registro.
    /// </summary>
    [StkRomaneioItemConsolLojaUpdateCustomAuthorizationAutoAttribute]
    [UpdateAttribute]
    
    public void UpdateStkRomaneioItemConsolLoja(StkRomaneioItemConsolLoja entity)
    {
        // Same guard pattern for the store consolidation. Keep the literal in step with the method
        // name.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemConsolLoja"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemConsolLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            
            this.IsSecure = true;
        }
        //Entidades 1-1 no DomainService, verifica se a entidade pai está deletando a entidade filha.
        if (entity.StkRomaneioItem == null || this.ChangeSet == null || this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
        { 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.StkRomaneioItem); // Aplica as alterações do DbContext
        }
    }    /// <summary>
    /// A atualização '<see cref="InsertStkRomaneioItemConsolLoja"/>' de <see cref="StkRomaneioItemConsolLoja"/> de eventos durante a atualização do registro.
    /// </summary>
    [StkRomaneioItemConsolLojaInsertCustomAuthorizationAutoAttribute]
    [InsertAttribute]
    
    public void InsertStkRomaneioItemConsolLoja(StkRomaneioItemConsolLoja entity)
    {
        // Guard for the dispatched insert of the store consolidation.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItemConsolLoja"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemConsolLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            
            this.IsSecure = true;
        }
        //Entidades 1-1 no DomainService, verifica se a entidade pai está deletando a entidade filha.
        if (entity.StkRomaneioItem == null || this.ChangeSet == null || this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
        { 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.StkRomaneioItem); // Aplica as alterações do DbContext
        }
    }    /// <summary>
    /// A atualização '<see cref="DeleteStkRomaneioItemConsolLoja"/>' de <see cref="StkRomaneioItemConsolLoja"/> de eventos durante a atualização do registro.
    /// </summary>
    [StkRomaneioItemConsolLojaDeleteCustomAuthorizationAutoAttribute]
    [DeleteAttribute]
    
    public void DeleteStkRomaneioItemConsolLoja(StkRomaneioItemConsolLoja entity)
    {
        // Guard for the dispatched delete of the store consolidation.
        if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemConsolLoja"))
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioItemConsolLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            if (!ReferenceEquals(authorizationResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                throw new DomainException(authorizationResult.ErrorMessage);
            
            this.IsSecure = true;
        }
        //Entidades 1-1 no DomainService, verifica se a entidade pai está deletando a entidade filha.
        if (entity.StkRomaneioItem == null || this.ChangeSet == null || this.ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
        { 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.StkRomaneioItem); // Aplica as alterações do DbContext
        }
    }
    #endregion

}
}
