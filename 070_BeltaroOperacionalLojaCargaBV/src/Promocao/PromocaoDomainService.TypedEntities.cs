/*
 * Turns a serialized list of search filters, plus an optional second filter expression, into one
 * Entity SQL predicate over the LJV_LOTE_BANCO_LOJA set. It then projects each matching row into a
 * LjvLoteBancoLoja through an expression tree built by reflection. Both methods run the same steps
 * in the same order with one shared parameter list: adjust excluded filters, rewrite fields, build
 * the base predicate, append the extra expression, and fall back to "true". Their bodies match
 * line for line, so a change to the filter handling or the projection has to be made in both to
 * keep them in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Common;
using System.Data;
using System.Dynamic;
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
	public partial class PromocaoDomainService
	{
		/// <summary>
		/// The Ignore attribute keeps this method out of the operations the domain service
		/// publishes, so it is reached only from server-side code.
		/// </summary>
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		// A null or empty serialized string gives an empty filter list, which means no filtering
		// rather than an error; otherwise the string is deserialized into the list of EntitySearch
		// items.
		List<EntitySearch> entitysearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
		// Starts empty so the later checks can tell whether any filter text was produced at all.
		string expression = String.Empty;
		// Receives the parameters for both the base predicate and the extra expression, so their
		// placeholders and values end up in one array for the final Where call.
		List<System.Data.Entity.Core.Objects.ObjectParameter> plist = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		// Runs before the field rewrite below, so that rewrite works on the list after
		// GetExcludedFilters has been applied to it.
		EntitySearch.AdjustExcludedFilters(entitysearch, GetExcludedFilters());
		// Rewrites the search list against the LjvLoteBancoLoja type into a new list; the original
		// entitysearch list is not used after this point.
		List<EntitySearch> tempEntitySearchL0 = EntitySearch.ReplaceFieldToFilterDataKey(entitysearch, typeof(LjvLoteBancoLoja), true);
		// Appends predicate text to expression by reference and parameters to plist, naming fields
		// under the alias "it" that the string-based Where filters the set with.
		DbContextExtensions.GetEntityQueryExpression(tempEntitySearchL0, ref expression, plist, "", "it", 0);
		// The extra expression is optional; when it is empty the base predicate is used alone.
		if (!string.IsNullOrEmpty(jEntitySearch))
		{
		// Passes the same plist so any parameters this conversion creates sit beside those from
		// the base predicate.
		string jExpressionEntSQL = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, plist);
		// Joins with " And " only when a base predicate exists, so "A" plus "B" gives "A And B",
		// while an empty base plus "B" gives just "B" with no leading operator.
		if (!string.IsNullOrEmpty(jExpressionEntSQL))
		expression = expression + ((string.IsNullOrEmpty(expression)) ? "" : " And ") + jExpressionEntSQL;
		}
		// With no filters and no extra expression the text is still empty, and "true" keeps Where
		// valid so every row matches.
		if (string.IsNullOrEmpty(expression)) 
		expression = "true";
		// Only builds the filtered query; nothing runs against the database until the returned
		// IQueryable is enumerated.
		IQueryable<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA> tempEntityLJV_LOTE_BANCO_LOJA = DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, plist.ToArray());
		// The single lambda parameter that every property read in the projection below is taken
		// from.
		System.Linq.Expressions.ParameterExpression p0Entity = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), "entity0");
		// Each Bind pairs a LjvLoteBancoLoja setter with the matching entity getter. GetMethod
		// returns null if a name or a type in the signature no longer matches, and building the
		// expression then throws. A getter whose return type differs from the setter's parameter,
		// for example long for an int NumeroLote, also fails here. Because the lambda goes through
		// IQueryable.Select, the projection becomes part of the query instead of running per row
		// in memory.
		IQueryable<LjvLoteBancoLoja> tempReturn = tempEntityLJV_LOTE_BANCO_LOJA.Select(
		System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA, LjvLoteBancoLoja>>( 
		System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LjvLoteBancoLoja)), 
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro", new Type[]{typeof(DateTime)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1", new Type[]{typeof(Nullable<Guid>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2", new Type[]{typeof(Nullable<Guid>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3", new Type[]{typeof(Nullable<Guid>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1", new Type[]{typeof(Nullable<long>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2", new Type[]{typeof(Nullable<long>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3", new Type[]{typeof(Nullable<long>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja", new Type[]{typeof(long)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao", new Type[]{typeof(byte)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_NumeroLote", new Type[]{typeof(int)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_Tabela", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null)))),
		p0Entity)); 
		// Returns the deferred query so callers can add sorting, paging or more filters before it
		// runs.
		return tempReturn;
		}

		/// <summary>
		/// Also excluded from the published operations by the Ignore attribute.
		/// </summary>
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		// Same parsing rule as the method above: null or empty input means an empty filter list.
		List<EntitySearch> entitysearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
		// Empty until the predicate builder or the extra expression adds text.
		string expression = String.Empty;
		// Shared by both predicate sources and passed to Where as one array.
		List<System.Data.Entity.Core.Objects.ObjectParameter> plist = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		// Excluded filters are applied before the field rewrite, in the same order as the method
		// above.
		EntitySearch.AdjustExcludedFilters(entitysearch, GetExcludedFilters());
		// Produces a new list that the predicate builder reads in place of entitysearch.
		List<EntitySearch> tempEntitySearchL0 = EntitySearch.ReplaceFieldToFilterDataKey(entitysearch, typeof(LjvLoteBancoLoja), true);
		// Writes into expression and plist by reference, naming fields under the "it" alias.
		DbContextExtensions.GetEntityQueryExpression(tempEntitySearchL0, ref expression, plist, "", "it", 0);
		// Skipped when no extra expression is supplied.
		if (!string.IsNullOrEmpty(jEntitySearch))
		{
		// Adds its own parameters to the same plist so one array serves the whole predicate.
		string jExpressionEntSQL = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, plist);
		// An empty result leaves expression unchanged; otherwise it is appended, with " And " only
		// if a base predicate already exists.
		if (!string.IsNullOrEmpty(jExpressionEntSQL))
		expression = expression + ((string.IsNullOrEmpty(expression)) ? "" : " And ") + jExpressionEntSQL;
		}
		// Falls back to "true" so an empty search returns every row instead of giving Where an
		// empty predicate.
		if (string.IsNullOrEmpty(expression)) 
		expression = "true";
		// The filter is composed into the query here and is not run yet.
		IQueryable<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA> tempEntityLJV_LOTE_BANCO_LOJA = DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, plist.ToArray());
		// The parameter shared by all property reads in the projection.
		System.Linq.Expressions.ParameterExpression p0Entity = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), "entity0");
		// Builds the same set of field bindings as the method above, with the same reflection
		// lookups, so a renamed or retyped column breaks both methods in the same way when the
		// expression is built.
		IQueryable<LjvLoteBancoLoja> tempReturn = tempEntityLJV_LOTE_BANCO_LOJA.Select(
		System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA, LjvLoteBancoLoja>>( 
		System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LjvLoteBancoLoja)), 
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro", new Type[]{typeof(DateTime)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1", new Type[]{typeof(Nullable<Guid>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2", new Type[]{typeof(Nullable<Guid>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3", new Type[]{typeof(Nullable<Guid>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1", new Type[]{typeof(Nullable<long>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2", new Type[]{typeof(Nullable<long>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3", new Type[]{typeof(Nullable<long>)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja", new Type[]{typeof(long)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao", new Type[]{typeof(byte)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_NumeroLote", new Type[]{typeof(int)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null))),
		System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_Tabela", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(p0Entity, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[]{}, null)))),
		p0Entity)); 
		// Hands back the unexecuted query for the caller to compose further and enumerate.
		return tempReturn;
		}
	}
}
