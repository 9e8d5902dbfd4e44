namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Framework.BV;

public partial class ConsultaEstoquePoderTerceiroProdutoDomainService : DomainService, IDataServiceContext
{
    /// <summary>
    /// Obtém a fonte de dados através do EntitySearch
    /// </summary>
    /// <param name="entitySearchId"></param>
    /// <returns>IQueryable<StkRomaneioItem></StkRomaneioItem></returns>
    [Ignore]
    public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
    {
        // Returns null when the cache has no entry for the id or holds a non-string. A null search
        // deserializes to an empty filter list, so the query then has no EntitySearch filters.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

        return GetStkRomaneioItemByEntitySearch(serializedEntitySearch);

    }

    /// <summary>
    /// Obtém a fonte de dados através do EntitySearch
    /// </summary>
    /// <param name="entitySearchId"></param>
    /// <returns>IQueryable<StkRomaneioItemRelacao></StkRomaneioItemRelacao></returns>
    [Ignore]
    public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchId(Guid entitySearchId)
    {
        // Returns null when the cache has no string under the id, and the query then runs with no
        // EntitySearch filters.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

        return GetStkRomaneioItemRelacaoByEntitySearch(serializedEntitySearch);

    }

    /// <summary>
    /// Obtém a fonte de dados através do EntitySearch
    /// </summary>
    /// <param name="entitySearchId"></param>
    /// <returns>IQueryable<StkRomaneioReferenciado></StkRomaneioReferenciado></returns>
    [Ignore]
    public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearchId(Guid entitySearchId)
    {
        // Returns null when the cache has no string under the id, and the query then runs with no
        // EntitySearch filters.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

        return GetStkRomaneioReferenciadoByEntitySearch(serializedEntitySearch);

    }

    /// <summary>
    /// Obtém a fonte de dados através do EntitySearch
    /// </summary>
    /// <param name="entitySearchId"></param>
    /// <returns>IQueryable<StkRomaneioItem></StkRomaneioItem></returns>
    [Ignore]
    public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Returns null when the cache has no string under the id, and the query then runs with no
        // EntitySearch filters.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

        return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch);

    }

    /// <summary>
    /// Obtém a fonte de dados através do EntitySearch
    /// </summary>
    /// <param name="entitySearchId"></param>
    /// <returns>IQueryable<StkRomaneioItemRelacao></StkRomaneioItemRelacao></returns>
    [Ignore]
    public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Returns null when the cache has no string under the id, and the query then runs with no
        // EntitySearch filters.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

        return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch);

    }

    /// <summary>
    /// Obtém a fonte de dados através do EntitySearch
    /// </summary>
    /// <param name="entitySearchId"></param>
    /// <returns>IQueryable<StkRomaneioReferenciado></StkRomaneioReferenciado></returns>
    [Ignore]
    public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Returns null when the cache has no string under the id, and the query then runs with no
        // EntitySearch filters.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

        return GetStkRomaneioReferenciadoByEntitySearchNoAssociations(serializedEntitySearch);

    }

    /// <summary>
    /// Obtém a fonte de dados através da entidade passada como parâmetro serializada
    /// </summary>
    /// <param name="entity"></param>
    /// <returns>IQueryable<StkRomaneioItem></StkRomaneioItem></returns>
    [Ignore]
    public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
    {
        // Converte os filtros da entidade passada como parâmetro para EntitySearch
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

        // Serializa o entitySearch para passar como parâmetro no método principal
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

        // Reuses the full authorized query path. An entity with no filled fields yields an empty
        // list and so no EntitySearch filters.
        return GetStkRomaneioItemByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Obtém a fonte de dados através da entidade passada como parâmetro serializada
    /// </summary>
    /// <param name="entity"></param>
    /// <returns>IQueryable<StkRomaneioItemRelacao></StkRomaneioItemRelacao></returns>
    [Ignore]
    public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByExample(StkRomaneioItemRelacao entity)
    {
        // Converte os filtros da entidade passada como parâmetro para EntitySearch
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

        // Serializa o entitySearch para passar como parâmetro no método principal
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

        return GetStkRomaneioItemRelacaoByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Obtém a fonte de dados através da entidade passada como parâmetro serializada
    /// </summary>
    /// <param name="entity"></param>
    /// <returns>IQueryable<StkRomaneioReferenciado></StkRomaneioReferenciado></returns>
    [Ignore]
    public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByExample(StkRomaneioReferenciado entity)
    {
        // Converte os filtros da entidade passada como parâmetro para EntitySearch
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

        // Serializa o entitySearch para passar como parâmetro no método principal
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

        return GetStkRomaneioReferenciadoByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Obtém a fonte de dados através da entidade passada como parâmetro serializada
    /// </summary>
    /// <param name="entity"></param>
    /// <returns>IQueryable<StkRomaneioItem></StkRomaneioItem></returns>
    [Ignore]
    public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
    {
        // Converte os filtros da entidade passada como parâmetro para EntitySearch
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

        // Serializa o entitySearch para passar como parâmetro no método principal
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

        // Uses the NoAssociations path, which for this entity calls OnSearching with true.
        return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Obtém a fonte de dados através da entidade passada como parâmetro serializada
    /// </summary>
    /// <param name="entity"></param>
    /// <returns>IQueryable<StkRomaneioItemRelacao></StkRomaneioItemRelacao></returns>
    [Ignore]
    public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByExampleNoAssociations(StkRomaneioItemRelacao entity)
    {
        // Converte os filtros da entidade passada como parâmetro para EntitySearch
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

        // Serializa o entitySearch para passar como parâmetro no método principal
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

        return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Obtém a fonte de dados através da entidade passada como parâmetro serializada
    /// </summary>
    /// <param name="entity"></param>
    /// <returns>IQueryable<StkRomaneioReferenciado></StkRomaneioReferenciado></returns>
    [Ignore]
    public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByExampleNoAssociations(StkRomaneioReferenciado entity)
    {
        // Converte os filtros da entidade passada como parâmetro para EntitySearch
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

        // Serializa o entitySearch para passar como parâmetro no método principal
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

        return GetStkRomaneioReferenciadoByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Obtém a entidade pela chave primária
    /// </summary>
    /// <param name="idStkRomaneioItem"></param>
    /// <returns>StkRomaneioItem</returns>
    [Ignore]
    public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem)
    {
        List<EntitySearch> entitySearch = new List<EntitySearch>();
        // Builds one criterion Field/Operator/Value. For example, id 42 gives IdStkRomaneioItem ==
        // 42.
        EntitySearch esEntitySearch = new EntitySearch("StkRomaneioItem");

        esEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
        esEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        esEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));

        entitySearch.Add(esEntitySearch);

        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

        // Goes through the NoAssociations query. FirstOrDefault returns null when no row matches
        // the key or the authorization filters hide it.
        return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
    }
    /// <summary>
    /// Obtém a entidade pela chave primária
    /// </summary>
    /// <param name="idRomaneioItemRelacao"></param>
    /// <returns>StkRomaneioItemRelacao</returns>
    [Ignore]
    public StkRomaneioItemRelacao GetStkRomaneioItemRelacaoByKey(long idRomaneioItemRelacao)
    {
        List<EntitySearch> entitySearch = new List<EntitySearch>();
        // Builds one criterion on IdRomaneioItemRelacao with operator == and the given id as
        // value.
        EntitySearch esEntitySearch = new EntitySearch("StkRomaneioItemRelacao");

        esEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdRomaneioItemRelacao"));
        esEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        esEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idRomaneioItemRelacao));

        entitySearch.Add(esEntitySearch);

        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

        // Goes through the NoAssociations query. Returns null when no row matches the key.
        return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
    }
    /// <summary>
    /// Obtém a entidade pela chave primária
    /// </summary>
    /// <param name="idStkRomaneio"></param>
    /// <returns>StkRomaneioReferenciado</returns>
    [Ignore]
    public StkRomaneioReferenciado GetStkRomaneioReferenciadoByKey(long idStkRomaneio)
    {
        List<EntitySearch> entitySearch = new List<EntitySearch>();
        // Builds one criterion on IdStkRomaneio with operator == and the given id as value.
        EntitySearch esEntitySearch = new EntitySearch("StkRomaneioReferenciado");

        esEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
        esEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        esEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));

        entitySearch.Add(esEntitySearch);

        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

        // Goes through the NoAssociations query. Returns null when no row matches the key.
        return GetStkRomaneioReferenciadoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
    }

    /// <summary>
    /// Obtém a fonte de dados através do EntitySearch passado como parâmetro serializado
    /// </summary>
    /// <param name="serializedEntitySearch">EntitySearch Serializado</param>
    /// <param name="jEntitySearch"></param>
    /// <returns>IQueryable<StkRomaneioItem></StkRomaneioItem></returns>
    [StkRomaneioItemQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        // Runs the authorization attribute by hand unless this instance is already marked secure,
        // or the framework has an authorization context and the current service operation is this
        // very method. A call from another method (by cache id, by example, by key) reaches this
        // branch, because the current operation name differs.
        if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemByEntitySearch")))
        {
            var authA = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authA != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(authA.ErrorMessage);
            // Marks the instance secure after an allowed check, so later query calls on the same
            // instance skip the check. A denied result throws DomainException with the attribute's
            // message, and no query is built.
            this.IsSecure = true;
        }

        // Recupera o objeto de filtro
        List<EntitySearch> searchObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // Recupera o WHERE da consulta com os parametros passados
        string whereClause = string.Empty;
        // Collects the ObjectParameter values referenced by the generated WHERE text, so the text
        // and the list must travel together to OnSearchingReplacement.
        var esParams = new List<ObjectParameter>();


        // Seta os filtros que fazem parte da QueryCustomAuthorization
        EntitySearch.AdjustExcludedFilters(searchObject, this.GetExcludedFilters());


        // Runs after AdjustExcludedFilters, so the filters it adds also get their data-key fields
        // replaced. The replaced list only feeds the WHERE text. OnSearchingReplacement and
        // OnSearching still receive the unreplaced searchObject.
        List<EntitySearch> entitySearchWithFieldToFilterDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(StkRomaneioItem), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithFieldToFilterDataKeyReplaced, ref whereClause, esParams);

        // Expressao JSON caso tenha
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // Shares esParams with the EntitySearch clause, so parameters from both sources land
            // in one list for the same query.
            string jWhereClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, esParams);
            if (!jWhereClause.IsNullOrEmpty())
                whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
        }

        // Se não existe filtro, então SEMPRE retorna TRUE na query.
        if (whereClause.IsNullOrEmpty())
            whereClause = "true";

        // Utiliza OnSearching para verificar se existem classes especializadas
        var result = StkRomaneioItem.OnSearchingReplacement(this.DbContext, whereClause, esParams, searchObject).Select(entity0 => entity0);

        // Passes false here and true in the NoAssociations variant. The flag is the only
        // difference between the two StkRomaneioItem query paths.
        StkRomaneioItem.OnSearching(ref result, false, searchObject);
        return result;
    }

    /// <summary>
    /// Obtém a fonte de dados através do EntitySearch passado como parâmetro serializado
    /// </summary>
    /// <param name="serializedEntitySearch">EntitySearch Serializado</param>
    /// <param name="jEntitySearch"></param>
    /// <returns>IQueryable<StkRomaneioItemRelacao></StkRomaneioItemRelacao></returns>
    [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        // Same rule as the other query methods: the check runs by hand unless the instance is
        // already secure or the current operation is this method. IsSecure is set only after an
        // allowed result.
        if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemRelacaoByEntitySearch")))
        {
            var authA = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authA != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(authA.ErrorMessage);
            this.IsSecure = true;
        }

        // Recupera o objeto de filtro
        List<EntitySearch> searchObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // Recupera o WHERE da consulta com os parametros passados
        string whereClause = string.Empty;
        var esParams = new List<ObjectParameter>();


        // Seta os filtros que fazem parte da QueryCustomAuthorization
        EntitySearch.AdjustExcludedFilters(searchObject, this.GetExcludedFilters());


        // Runs after AdjustExcludedFilters, so the excluded filters also get their data-key fields
        // replaced.
        List<EntitySearch> entitySearchWithFieldToFilterDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(StkRomaneioItemRelacao), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithFieldToFilterDataKeyReplaced, ref whereClause, esParams);

        // Expressao JSON caso tenha
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // Adds its parameters to the same esParams list used by the EntitySearch clause.
            string jWhereClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, esParams);
            if (!jWhereClause.IsNullOrEmpty())
                whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
        }

        // Se não existe filtro, então SEMPRE retorna TRUE na query.
        if (whereClause.IsNullOrEmpty())
            whereClause = "true";

        // Utiliza OnSearching para verificar se existem classes especializadas
        var result = StkRomaneioItemRelacao.OnSearchingReplacement(this.DbContext, whereClause, esParams, searchObject).Select(entity0 => entity0);

        // No OnSearching call follows for this entity, so the query is returned as
        // OnSearchingReplacement built it.
        return result;
    }

    /// <summary>
    /// Obtém a fonte de dados através do EntitySearch passado como parâmetro serializado
    /// </summary>
    /// <param name="serializedEntitySearch">EntitySearch Serializado</param>
    /// <param name="jEntitySearch"></param>
    /// <returns>IQueryable<StkRomaneioReferenciado></StkRomaneioReferenciado></returns>
    [StkRomaneioReferenciadoQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        // Same rule as the other query methods: the check runs by hand unless the instance is
        // already secure or the current operation is this method.
        if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioReferenciadoByEntitySearch")))
        {
            var authA = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authA != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(authA.ErrorMessage);
            this.IsSecure = true;
        }

        // Recupera o objeto de filtro
        List<EntitySearch> searchObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // Recupera o WHERE da consulta com os parametros passados
        string whereClause = string.Empty;
        var esParams = new List<ObjectParameter>();


        // Seta os filtros que fazem parte da QueryCustomAuthorization
        EntitySearch.AdjustExcludedFilters(searchObject, this.GetExcludedFilters());


        // Runs after AdjustExcludedFilters, so the excluded filters also get their data-key fields
        // replaced.
        List<EntitySearch> entitySearchWithFieldToFilterDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(StkRomaneioReferenciado), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithFieldToFilterDataKeyReplaced, ref whereClause, esParams);

        // Expressao JSON caso tenha
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // Adds its parameters to the same esParams list used by the EntitySearch clause.
            string jWhereClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, esParams);
            if (!jWhereClause.IsNullOrEmpty())
                whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
        }

        // Se não existe filtro, então SEMPRE retorna TRUE na query.
        if (whereClause.IsNullOrEmpty())
            whereClause = "true";

        // Utiliza OnSearching para verificar se existem classes especializadas
        var result = StkRomaneioReferenciado.OnSearchingReplacement(this.DbContext, whereClause, esParams, searchObject).Select(entity0 => entity0);

        // No OnSearching call follows for this entity.
        return result;
    }





    /// <summary>
    /// Apenas pesquisa que NÃO seleciona os relacionamentos.Obtém a fonte de dados através do EntitySearch passado como parâmetro serializado
    /// </summary>
    /// <param name="serializedEntitySearch">EntitySearch Serializado</param>
    /// <param name="jEntitySearch"></param>
    /// <returns>IQueryable<StkRomaneioItem></StkRomaneioItem></returns>
    [StkRomaneioItemQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        // Compares against this method's own name, so a direct service call relies on the
        // framework's attribute check, while a call from the ByKey or ById methods runs the check
        // here.
        if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemByEntitySearchNoAssociations")))
        {
            var authA = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authA != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(authA.ErrorMessage);
            this.IsSecure = true;
        }

        // Recupera o objeto de filtro
        List<EntitySearch> searchObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // Recupera o WHERE da consulta com os parametros passados
        string whereClause = string.Empty;
        var esParams = new List<ObjectParameter>();


        // Seta os filtros que fazem parte da QueryCustomAuthorization
        EntitySearch.AdjustExcludedFilters(searchObject, this.GetExcludedFilters());


        // Runs after AdjustExcludedFilters, so the excluded filters also get their data-key fields
        // replaced.
        List<EntitySearch> entitySearchWithFieldToFilterDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(StkRomaneioItem), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithFieldToFilterDataKeyReplaced, ref whereClause, esParams);

        // Expressao JSON caso tenha
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // Adds its parameters to the same esParams list used by the EntitySearch clause.
            string jWhereClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, esParams);
            if (!jWhereClause.IsNullOrEmpty())
                whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
        }

        // Se não existe filtro, então SEMPRE retorna TRUE na query.
        if (whereClause.IsNullOrEmpty())
            whereClause = "true";

        // Utiliza OnSearching para verificar se existem classes especializadas
        var result = StkRomaneioItem.OnSearchingReplacement(this.DbContext, whereClause, esParams, searchObject).Select(entity0 => entity0);

        // Passes true, the NoAssociations variant of the flag. The ByKey method for this entity
        // depends on this path.
        StkRomaneioItem.OnSearching(ref result, true, searchObject);
        return result;
    }

    /// <summary>
    /// Apenas pesquisa que NÃO seleciona os relacionamentos.Obtém a fonte de dados através do EntitySearch passado como parâmetro serializado
    /// </summary>
    /// <param name="serializedEntitySearch">EntitySearch Serializado</param>
    /// <param name="jEntitySearch"></param>
    /// <returns>IQueryable<StkRomaneioItemRelacao></StkRomaneioItemRelacao></returns>
    [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        // Compares against this method's own name. A call from GetStkRomaneioItemRelacaoByKey runs
        // the check here.
        if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemRelacaoByEntitySearchNoAssociations")))
        {
            var authA = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authA != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(authA.ErrorMessage);
            this.IsSecure = true;
        }

        // Recupera o objeto de filtro
        List<EntitySearch> searchObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // Recupera o WHERE da consulta com os parametros passados
        string whereClause = string.Empty;
        var esParams = new List<ObjectParameter>();


        // Seta os filtros que fazem parte da QueryCustomAuthorization
        EntitySearch.AdjustExcludedFilters(searchObject, this.GetExcludedFilters());


        // Runs after AdjustExcludedFilters, so the excluded filters also get their data-key fields
        // replaced.
        List<EntitySearch> entitySearchWithFieldToFilterDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(StkRomaneioItemRelacao), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithFieldToFilterDataKeyReplaced, ref whereClause, esParams);

        // Expressao JSON caso tenha
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // Adds its parameters to the same esParams list used by the EntitySearch clause.
            string jWhereClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, esParams);
            if (!jWhereClause.IsNullOrEmpty())
                whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
        }

        // Se não existe filtro, então SEMPRE retorna TRUE na query.
        if (whereClause.IsNullOrEmpty())
            whereClause = "true";

        // Utiliza OnSearching para verificar se existem classes especializadas
        var result = StkRomaneioItemRelacao.OnSearchingReplacement(this.DbContext, whereClause, esParams, searchObject).Select(entity0 => entity0);

        // No OnSearching call follows, so this result has the same shape as the associations
        // variant for this entity.
        return result;
    }

    /// <summary>
    /// Apenas pesquisa que NÃO seleciona os relacionamentos.Obtém a fonte de dados através do EntitySearch passado como parâmetro serializado
    /// </summary>
    /// <param name="serializedEntitySearch">EntitySearch Serializado</param>
    /// <param name="jEntitySearch"></param>
    /// <returns>IQueryable<StkRomaneioReferenciado></StkRomaneioReferenciado></returns>
    [StkRomaneioReferenciadoQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        // Compares against this method's own name. A call from GetStkRomaneioReferenciadoByKey
        // runs the check here.
        if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioReferenciadoByEntitySearchNoAssociations")))
        {
            var authA = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioReferenciadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authA != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(authA.ErrorMessage);
            this.IsSecure = true;
        }

        // Recupera o objeto de filtro
        List<EntitySearch> searchObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // Recupera o WHERE da consulta com os parametros passados
        string whereClause = string.Empty;
        var esParams = new List<ObjectParameter>();


        // Seta os filtros que fazem parte da QueryCustomAuthorization
        EntitySearch.AdjustExcludedFilters(searchObject, this.GetExcludedFilters());


        // Runs after AdjustExcludedFilters, so the excluded filters also get their data-key fields
        // replaced.
        List<EntitySearch> entitySearchWithFieldToFilterDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(StkRomaneioReferenciado), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithFieldToFilterDataKeyReplaced, ref whereClause, esParams);

        // Expressao JSON caso tenha
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // Adds its parameters to the same esParams list used by the EntitySearch clause.
            string jWhereClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, esParams);
            if (!jWhereClause.IsNullOrEmpty())
                whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
        }

        // Se não existe filtro, então SEMPRE retorna TRUE na query.
        if (whereClause.IsNullOrEmpty())
            whereClause = "true";

        // Utiliza OnSearching para verificar se existem classes especializadas
        var result = StkRomaneioReferenciado.OnSearchingReplacement(this.DbContext, whereClause, esParams, searchObject).Select(entity0 => entity0);

        // No OnSearching call follows for this entity.
        return result;
    }





}
}
