/*
 * Builds filtered, projected queries over the LJV_LOTE_BANCO_LOJA set, turning a serialized list
 * of EntitySearch filters plus an optional second filter string into one predicate string with a
 * shared ObjectParameter list. Each method deserializes the filters, adjusts them with
 * GetExcludedFilters, and maps field names against LjvLoteBancoLoja. DbContextExtensions and
 * EntityFilterHelper then write the predicate text and parameters. The filtered rows are projected
 * into LjvLoteBancoLoja through an expression tree built by reflection, so the result stays an
 * IQueryable and no database work happens until the caller enumerates it. The two methods run
 * identical steps and return the same shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{

  public partial class MobileDatabaseDomainService : DomainService , Beltaro.Data.IDataServiceContext
  {

        /// <summary>
        /// [Ignore] keeps this method from being exposed as a RIA Services domain operation, so
        /// only server code that calls it directly can reach it.
        /// </summary>
        [Ignore]
    public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
	    // A null or empty string yields an empty filter list instead of a deserialization call, so
	    // having no saved filters means the later steps start from an empty predicate.
	    var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List< Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	
			var sqlWhere = string.Empty;
	    // Both filter builders below share this one parameter list, and each appends its
	    // ObjectParameter entries, so the final Where call gets every parameter the combined
	    // predicate text refers to.
	    var parans = new List<ObjectParameter>();
			
	    // Excluded filters are applied before field mapping, so the mapping and predicate steps
	    // see only the adjusted list.
	    entitySearch.AdjustExcludedFilters(GetExcludedFilters());
	    // Maps the search fields against LjvLoteBancoLoja, the projected type, and not against the
	    // LJV_LOTE_BANCO_LOJA table type that is queried below.
	    var searchParans = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja));
	    // Writes the predicate text into sqlWhere through ref and adds its parameters to parans;
	    // with no filters sqlWhere can stay empty, and the fallback below handles that case.
	    DbContextExtensions.GetEntityQueryExpression(searchParans, ref sqlWhere, parans);
		  IQueryable<LjvLoteBancoLoja> ret;
      if (!string.IsNullOrEmpty(jEntitySearch))
	    {
		    // The second filter is translated against the model returned by GetEDM and appends to
		    // the same parans, so its parameters sit alongside those from the first step.
		    var sqlJWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parans);
        // Joins the two predicates only when both exist: "A" and "B" become "A And B", while an
        // empty first predicate gives just "B", so the text never starts with a dangling And.
        if (!string.IsNullOrEmpty(sqlJWhere))
			    sqlWhere = sqlWhere + (string.IsNullOrEmpty(sqlWhere) ? "" : " And ") + sqlJWhere;
	    }
			
			// Where needs a non-empty predicate string; "true" keeps the query valid and returns
			// every row when no filter produced any text.
			if (string.IsNullOrEmpty(sqlWhere))
        sqlWhere = "true";
           
      
      // parans.ToArray() is taken only after both builders have run, so the array holds the
      // parameters of both parts of the combined predicate.
      var query =  DbContext.LJV_LOTE_BANCO_LOJA.Where(sqlWhere, parans.ToArray());
      // A single parameter instance is used in every property access below and is also passed to
      // Lambda, so all bindings refer to the same source row.
      var entity0 = System.Linq.Expressions.Expression.Parameter(typeof(LJV_LOTE_BANCO_LOJA), "entity0");
      // Builds the equivalent of new LjvLoteBancoLoja { DataHoraRegistro =
      // entity0.DATA_HORA_REGISTRO, ... } for eleven properties, each copied from the matching
      // table column. Getters are looked up with NonPublic included and setters with the default
      // public lookup; if a name no longer matches, GetMethod returns null and building the
      // binding throws. Because this is an expression tree, the query provider translates it into
      // a column list instead of running it per row.
      ret = query.Select(System.Linq.Expressions.Expression.Lambda<Func<LJV_LOTE_BANCO_LOJA, LjvLoteBancoLoja>>(System.Linq.Expressions.Expression.MemberInit(
	      System.Linq.Expressions.Expression.New(typeof(LjvLoteBancoLoja)), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_NumeroLote"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_Tabela"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic)))
      )
    , entity0));

    
      // Returns a deferred query; filtering and projection run only when the caller enumerates it
      // or composes it further.
      return ret;
      
    }

        /// <summary>
        /// Also excluded by [Ignore]; its body repeats GetLjvLoteBancoLojaByEntitySearch step for
        /// step, so a change to the filter or projection logic in one applies equally to the other.
        /// </summary>
        [Ignore]
    public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
	    // Same null or empty handling as above: no serialized filters gives an empty list and,
	    // later, the "true" predicate.
	    var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List< Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
	
			var sqlWhere = string.Empty;
	    var parans = new List<ObjectParameter>();
			
	    // Exclusions are applied before ReplaceFieldToFilterDataKey, in the same order as in the
	    // first method.
	    entitySearch.AdjustExcludedFilters(GetExcludedFilters());
	    var searchParans = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja));
	    // Fills sqlWhere through ref and appends to parans, exactly as in the first method.
	    DbContextExtensions.GetEntityQueryExpression(searchParans, ref sqlWhere, parans);
		  IQueryable<LjvLoteBancoLoja> ret;
      if (!string.IsNullOrEmpty(jEntitySearch))
	    {
		    // Shares parans with the step above, so the parameters of both parts reach the single
		    // Where call.
		    var sqlJWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parans);
        // Appends with " And " only when both parts are non-empty, giving "A And B" or just "B".
        if (!string.IsNullOrEmpty(sqlJWhere))
			    sqlWhere = sqlWhere + (string.IsNullOrEmpty(sqlWhere) ? "" : " And ") + sqlJWhere;
	    }
			
			// Fallback that keeps the Where predicate non-empty and matches all rows.
			if (string.IsNullOrEmpty(sqlWhere))
        sqlWhere = "true";
           
      
      // The predicate text and the parameter array collected from both builders are passed
      // together.
      var query =  DbContext.LJV_LOTE_BANCO_LOJA.Where(sqlWhere, parans.ToArray());
      var entity0 = System.Linq.Expressions.Expression.Parameter(typeof(LJV_LOTE_BANCO_LOJA), "entity0");
      // The same eleven-property projection as the first method, so both methods return
      // identically shaped LjvLoteBancoLoja objects; a property added to one projection would have
      // to be added here too for callers to see it from this method.
      ret = query.Select(System.Linq.Expressions.Expression.Lambda<Func<LJV_LOTE_BANCO_LOJA, LjvLoteBancoLoja>>(System.Linq.Expressions.Expression.MemberInit(
	      System.Linq.Expressions.Expression.New(typeof(LjvLoteBancoLoja)), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_NumeroLote"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic))), 
	      System.Linq.Expressions.Expression.Bind(
		      typeof(LjvLoteBancoLoja).GetMethod("set_Tabela"), 
		      System.Linq.Expressions.Expression.Property(entity0, typeof(LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic)))
      )
    , entity0));

    
      // Still deferred: nothing has been sent to the database yet.
      return ret;
      
    }
   

  }
}
