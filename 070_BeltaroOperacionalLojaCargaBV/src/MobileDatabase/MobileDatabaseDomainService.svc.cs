/*
 * Serves paged, filtered reads of two database tables through a WCF RIA domain service, plus row
 * counts for the same criteria; every method carries IgnoreAttribute, so none is exposed as a
 * domain operation. A paged method turns a serialized list of EntitySearch criteria, and
 * optionally a j-expression, into a text predicate over the alias "it" with bound ObjectParameter
 * values. It then applies that predicate to the entity set, orders by the key and pages with
 * Skip/Take. Finally it projects each row into its DTO through an expression tree built from
 * property accessors. Each counting method builds the predicate from the serialized criteria the
 * same way and counts the matching rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.Activation;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using System.ServiceModel.Channels;

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
/// <summary>
/// Serviço anexado para Processor Overview
/// </summary>
public partial class MobileDatabaseDomainService : DomainService, IDataServiceContext
{
    [IgnoreAttribute]
    public IEnumerable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<LjvLoteBancoLojaUpload> result = new List<LjvLoteBancoLojaUpload>();
        return result;
    }
    [IgnoreAttribute]
    public IEnumerable<ParametersGetFiles> GetParametersGetFilesByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<ParametersGetFiles> result = new List<ParametersGetFiles>();
        return result;
    }
    [IgnoreAttribute]
    public IEnumerable<ParametersGetFiles> GetParametersGetFilesByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<ParametersGetFiles> result = new List<ParametersGetFiles>();
        return result;
    }
    [IgnoreAttribute]
    public IEnumerable<DatabaseParameters> GetDatabaseParametersByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<DatabaseParameters> result = new List<DatabaseParameters>();
        return result;
    }
    [IgnoreAttribute]
    public IEnumerable<DatabaseParameters> GetDatabaseParametersByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<DatabaseParameters> result = new List<DatabaseParameters>();
        return result;
    }
    [IgnoreAttribute]
    public IEnumerable<ApplicationVersion> GetApplicationVersionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<ApplicationVersion> result = new List<ApplicationVersion>();
        return result;
    }
    [IgnoreAttribute]
    public IEnumerable<ApplicationVersion> GetApplicationVersionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<ApplicationVersion> result = new List<ApplicationVersion>();
        return result;
    }
    [IgnoreAttribute]
    public IEnumerable<DatabaseResult> GetPagedDatabaseResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<DatabaseResult> result = new List<DatabaseResult>();
        return result;
    }
    [IgnoreAttribute]
    public int GetDatabaseResultCounting(string serializedEntitySearch)
    {
        return 1;
    }
    [IgnoreAttribute]
    public IQueryable<LjvLoteBancoLojaConfig> GetPagedLjvLoteBancoLojaConfig(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
        // A null or empty string gives an empty criteria list without calling the deserializer;
        // any other string must deserialize to a List<EntitySearch> or the cast fails.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        string filter = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // Exclusions are applied first, then the criteria are rewritten against
        // LjvLoteBancoLojaConfig, and only the rewritten list reaches the filter builder; the
        // counting method runs these steps in the same order so both filter the same rows.
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        List<EntitySearch> entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaConfig), true);
        // Fills filter by reference with predicate text that uses the alias "it" and adds the
        // matching values to parameters; that list is passed on to the j-expression step so both
        // parts of the predicate bind in one Where call.
        DbContextExtensions.GetEntityQueryExpression(entitySearch2, ref filter, parameters, "", "it", 0);
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // The j-expression is translated against the model from GetEDM() and may add its own
            // values to the same parameters list.
            String entitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
            // Joins the two predicates: a criteria filter "A" and a j-expression "B" give "A And
            // B"; if the criteria filter is empty the result is just "B", and an empty translation
            // leaves filter unchanged.
            if (!entitySql.IsNullOrEmpty())
                filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + entitySql;
        }
        // With no criteria and no j-expression the predicate would be empty, so "true" is used and
        // every row matches.
        if (filter.IsNullOrEmpty())
            filter = "true";
        // Ordering by the key before paging is needed because LINQ to Entities accepts Skip only
        // on sorted input; it also makes pages stable between calls.
        IQueryable<LJV_LOTE_BANCO_LOJA_CONFIG> queryable0 = DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Where(filter, parameters.ToArray()).OrderBy(entity => entity.ID_LJV_LOTE_BANCO_LOJA_CONFIG);
        // Example: skip 20 and take 10 return the 21st through 30th rows in key order.
        queryable0 = queryable0.Skip(skip).Take(take);
        // The single lambda parameter that every property read in the projection below refers to.
        ParameterExpression parameterExpression0 = Expression.Parameter(typeof(LJV_LOTE_BANCO_LOJA_CONFIG), "entity0");

         // Builds entity0 => new LjvLoteBancoLojaConfig { DataHoraUltimoLote =
         // entity0.DATA_HORA_ULTIMO_LOTE, ... } as an expression tree, so the projection stays
         // part of the query. The accessors are looked up by name and by exact type (DateTime,
         // then three Int32 fields). If a property is renamed or its type no longer matches,
         // GetMethod returns null and building the expression throws before any query runs.
         IQueryable<LjvLoteBancoLojaConfig> queryable1 = queryable0.Select(Expression.Lambda<Func<LJV_LOTE_BANCO_LOJA_CONFIG,LjvLoteBancoLojaConfig>>((Expression)Expression.MemberInit(Expression.New(typeof(LjvLoteBancoLojaConfig)),Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_DataHoraUltimoLote", new Type[] {typeof(System.DateTime)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA_CONFIG).GetMethod("get_DATA_HORA_ULTIMO_LOTE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_IdLjvLoteBancoLojaConfig", new Type[] {typeof(System.Int32)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA_CONFIG).GetMethod("get_ID_LJV_LOTE_BANCO_LOJA_CONFIG", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_NumeroLoteAtual", new Type[] {typeof(System.Int32)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA_CONFIG).GetMethod("get_NUMERO_LOTE_ATUAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_TimeoutAtualizacao", new Type[] {typeof(System.Int32)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA_CONFIG).GetMethod("get_TIMEOUT_ATUALIZACAO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null)))

        ), parameterExpression0));
        // The query is returned unexecuted; filtering, paging and projection run when the caller
        // enumerates it.
        return queryable1;
    }
    [IgnoreAttribute]
    public int GetLjvLoteBancoLojaConfigCounting(string serializedEntitySearch)
    {
        // Same rule as the paged method: null or empty input yields an empty criteria list.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        string filter = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        List<EntitySearch> entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaConfig), true);
        DbContextExtensions.GetEntityQueryExpression(entitySearch2, ref filter, parameters, "", "it", 0);
        // The counting method takes no j-expression, so only the serialized criteria shape the
        // predicate; "true" again stands in for an empty filter.
        if (filter.IsNullOrEmpty())
            filter = "true";
        // Projecting each row to the constant 1 before Count keeps the DTO projection out of the
        // count, and no ordering or paging applies, so the result is the total across all pages.
        return DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
    }
    [IgnoreAttribute]
    public IEnumerable<StatusResult> GetPagedStatusResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<StatusResult> result = new List<StatusResult>();
        return result;
    }
    [IgnoreAttribute]
    public int GetStatusResultCounting(string serializedEntitySearch)
    {
        return 1;
    }
    [IgnoreAttribute]
    public IEnumerable<DownloadFileResult> GetPagedDownloadFileResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<DownloadFileResult> result = new List<DownloadFileResult>();
        return result;
    }
    [IgnoreAttribute]
    public int GetDownloadFileResultCounting(string serializedEntitySearch)
    {
        return 1;
    }
    [IgnoreAttribute]
    public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
        // Null or empty input yields an empty criteria list; otherwise the string must deserialize
        // to a List<EntitySearch>.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        string filter = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // Same order as the config query: exclusions first, then rewriting against
        // LjvLoteBancoLoja, then predicate text with the alias "it" and bound values in
        // parameters.
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        List<EntitySearch> entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
        DbContextExtensions.GetEntityQueryExpression(entitySearch2, ref filter, parameters, "", "it", 0);
        // A j-expression is optional; when present it is translated against the model and its
        // values go into the same parameters list.
        if (!jEntitySearch.IsNullOrEmpty())
        {
            String entitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
            // A criteria filter "A" and translation "B" give "A And B"; with no criteria filter
            // the predicate is just "B".
            if (!entitySql.IsNullOrEmpty())
                filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + entitySql;
        }
        // An empty predicate becomes "true", so with no criteria at all every row is a candidate
        // for the page.
        if (filter.IsNullOrEmpty())
            filter = "true";
        // Sorting on ID_LOTE_BANCO_LOJA, a 64-bit key, gives the sorted input that Skip requires
        // and keeps page boundaries stable.
        IQueryable<LJV_LOTE_BANCO_LOJA> queryable0 = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()).OrderBy(entity => entity.ID_LOTE_BANCO_LOJA);
        // Example: skip 0 and take 50 return the first 50 rows by key; a skip beyond the row count
        // returns an empty page.
        queryable0 = queryable0.Skip(skip).Take(take);
        // Lambda parameter shared by every property read in the projection below.
        ParameterExpression parameterExpression0 = Expression.Parameter(typeof(LJV_LOTE_BANCO_LOJA), "entity0");

         // Builds the projection into LjvLoteBancoLoja as an expression tree, mapping each column
         // to its DTO setter by name and exact type. The three GUID and three integer filter-key
         // fields are nullable (Guid? and long?). The key is a long, the operation type a byte,
         // the lot number an int and the table name a string. A name or type that no longer
         // matches makes GetMethod return null, and building the expression then throws.
         IQueryable<LjvLoteBancoLoja> queryable1 = queryable0.Select(Expression.Lambda<Func<LJV_LOTE_BANCO_LOJA,LjvLoteBancoLoja>>((Expression)Expression.MemberInit(Expression.New(typeof(LjvLoteBancoLoja)),Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro", new Type[] {typeof(System.DateTime)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1", new Type[] {typeof(System.Nullable<System.Guid>)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2", new Type[] {typeof(System.Nullable<System.Guid>)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3", new Type[] {typeof(System.Nullable<System.Guid>)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1", new Type[] {typeof(System.Nullable<System.Int64>)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2", new Type[] {typeof(System.Nullable<System.Int64>)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3", new Type[] {typeof(System.Nullable<System.Int64>)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja", new Type[] {typeof(System.Int64)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao", new Type[] {typeof(System.Byte)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_NumeroLote", new Type[] {typeof(System.Int32)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))), 
		Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_Tabela", new Type[] {typeof(System.String)}), (Expression)Expression.Property(parameterExpression0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null)))

        ), parameterExpression0));
        // Returned unexecuted; the query runs when the caller enumerates it.
        return queryable1;
    }
    [IgnoreAttribute]
    public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
    {
        // Null or empty input yields an empty criteria list, as in the paged method.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        string filter = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // Same exclusion and rewriting steps as GetPagedLjvLoteBancoLoja, so for the same criteria
        // and no j-expression the count matches the rows that method pages through.
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        List<EntitySearch> entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
        DbContextExtensions.GetEntityQueryExpression(entitySearch2, ref filter, parameters, "", "it", 0);
        // No criteria gives the "true" predicate, so the count becomes the full table size.
        if (filter.IsNullOrEmpty())
            filter = "true";
        // Counts every matching row with no ordering or paging; the constant projection avoids
        // materializing any column.
        return DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
    }
}
}
