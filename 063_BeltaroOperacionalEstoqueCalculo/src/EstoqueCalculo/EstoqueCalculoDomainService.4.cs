/*
 * Answers client queries over two lookup tables, LJV_LOJA and MVD_DOCUMENTO_TIPO, and projects the
 * matching rows into LjvLoja or MvdDocumentoTipo objects. Each public method turns a serialized
 * list of EntitySearch criteria, plus an optional second filter string, into an Entity SQL
 * predicate with its ObjectParameter list. The steps run in the same order in every method:
 * deserialize, drop excluded filters, map field names to filter keys, build the where text, append
 * the converted second filter with And, fall back to true, then project. The LjvLoja queries also
 * pass the projected query and the raw criteria list to SetLjvLojaBusinessFilter, which stacks
 * typed LINQ Where clauses for three ID columns. The returned IQueryable values are deferred LINQ
 * queries, so they run only when the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
	[EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewEstoqueCalculoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class EstoqueCalculoDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Builds the Entity SQL where text and its parameters from both filter inputs, applies it
		/// to LJV_LOJA, projects five columns into LjvLoja, and then adds the typed business
		/// filter.
		/// </summary>
		[Ignore()]
		public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty string gives an empty criteria list, so the predicate falls back to
			// true and SetLjvLojaBusinessFilter adds nothing.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true ? 
					new List<EntitySearch>() : 
					SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// The excluded filters are applied to the raw list before field names are mapped.
			// Later, entitySearchList rather than adjustedList is what reaches
			// SetLjvLojaBusinessFilter, so that method matches fields by the names the client
			// sent.
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
			var adjustedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoja));
			// Fills where through the ref argument and puts the values it refers to into
			// parameters.
			adjustedList.GetEntityQueryExpression(ref where, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The converter gets the same parameters list, so any parameters it adds sit
				// beside those from the entity search in the one array passed to Where.
				var jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				// The two parts are joined only when both exist. For example, where "A" and jWhere
				// "B" give "A And B", while an empty where with jWhere "B" gives just "B".
				if (!jWhere.IsNullOrEmpty())
				{
					where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
				}
			}
			// With no criteria at all the Where call still gets a predicate, and true keeps every
			// row.
			if (where.IsNullOrEmpty())
			{
				where = "true";
			}

			// The string predicate and parameter array are applied to the LJV_LOJA set first. The
			// select then copies five columns into new LjvLoja objects.
			var query = from entity0 in DbContext.LJV_LOJA.Where(@where, parameters.ToArray())
			select new LjvLoja
			{
				CodLoja = entity0.COD_LOJA, IdFilialPfj = entity0.ID_FILIAL_PFJ, IdGpecon = entity0.ID_GPECON, IdLoja = entity0.ID_LOJA, IdStkDeposito = entity0.ID_STK_DEPOSITO};
		    // Runs after the projection, so its clauses compare LjvLoja properties and are ANDed
		    // with the Entity SQL predicate. The query is passed by ref because the method
		    // replaces it with each added Where.
		    SetLjvLojaBusinessFilter(ref query, entitySearchList);
			return query;
		}

        /// <summary>
        /// Has the same body as GetLjvLojaByEntitySearch, business filter included, so it returns
        /// the same query for the same inputs.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true ?
                    new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var adjustedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoja));
            adjustedList.GetEntityQueryExpression(ref where, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jWhere.IsNullOrEmpty())
                {
                    where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
                }
            }
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            var query = from entity0 in DbContext.LJV_LOJA.Where(@where, parameters.ToArray())
            select new LjvLoja
           {
                CodLoja = entity0.COD_LOJA, IdFilialPfj = entity0.ID_FILIAL_PFJ, IdGpecon = entity0.ID_GPECON, IdLoja = entity0.ID_LOJA, IdStkDeposito = entity0.ID_STK_DEPOSITO};
            SetLjvLojaBusinessFilter(ref query, entitySearchList);
            return query;
        }

        /// <summary>
        /// Adds LINQ Where clauses for IdFilialPfj, IdGpecon and IdStkDeposito. Each field is read
        /// from Field, Operator, Value triplets in the Expressions of criteria items named LjvLoja.
        /// Each field is handled by its own copy of the same scan, and every matching triplet adds
        /// one more clause.
        /// </summary>
        [Ignore()]
		private void SetLjvLojaBusinessFilter(ref IQueryable<LjvLoja> query, List<EntitySearch> entitySearchList)
		{
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
			{
				// Only items whose EntityName is exactly "LjvLoja" are read, and other entity
				// names are ignored here.
				var entityArgLjvLoja = (from e in entitySearchList
				   where e.EntityName == "LjvLoja"
                   select e).ToList();
			
				foreach (var item in entityArgLjvLoja)
				{
                   // A Field entry counts when its value is either the property name or the
                   // table-qualified column name, so both spellings filter the same property.
                   var idFilialPfjArg = (from e in item.Expressions
                   where e.Name == "Field"
                   && ((e.Value.ToString() =="IdFilialPfj") || (e.Value.ToString() =="LJV_LOJA.ID_FILIAL_PFJ"))
                   select e).ToList();
                   int idFilialPfjArgIndex = 0;
                   string exprOper = string.Empty;
                   object exprValue = null;

                   foreach (var arg in idFilialPfjArg)
                   {
                       // The position of the Field entry is used to read the two entries that must
                       // follow it.
                       idFilialPfjArgIndex = item.Expressions.IndexOf(arg);
            
                       // Example: Expressions [Field IdFilialPfj, Operator ==, Value 7] gives
                       // index 0, and 0 + 2 < 3 passes. A Field entry in either of the last two
                       // positions is skipped.
                       if (idFilialPfjArgIndex + 2 < item.Expressions.Count) //there must be operator and value args
                       {
                           // Both neighbours must carry the expected names in this order. If not,
                           // the triplet adds no clause.
                           if (item.Expressions[idFilialPfjArgIndex + 1].Name == "Operator"
                               && item.Expressions[idFilialPfjArgIndex + 2].Name == "Value")
                           {
                               exprOper = item.Expressions[idFilialPfjArgIndex + 1].Value.ToString();
                               exprValue = item.Expressions[idFilialPfjArgIndex + 2].Value;

                                // Empty values add no clause. Because continue moves to the next
                                // matching Field entry, the other triplets are still read.
                                if (exprValue.IsNullOrEmpty()) //empty values must be ignored
                                {
                                    continue;
                                }
                                // Only these six operator strings add a clause, and any other text
                                // falls through the switch and adds nothing. Two triplets such as
                                // >= 5 and <= 9 add two Where calls, which together keep only 5
                                // through 9.
                                switch (exprOper)
                                {
                                    case "==":
                                        // The unboxing cast needs the value boxed as an int. A
                                        // boxed long or a string makes it throw
                                        // InvalidCastException.
                                        var tmpIdFilialPfj1 = (int)exprValue;
                                        // Each case copies the value into its own typed local, so
                                        // the lambda compares the int property with an int rather
                                        // than with an object.
                                        query = query.Where(r => r.IdFilialPfj == tmpIdFilialPfj1);
                                        break;
                                    case "!=":
                                        var tmpIdFilialPfj2 = (int)exprValue;
                                        query = query.Where(r => r.IdFilialPfj != tmpIdFilialPfj2);
                                        break;
                                    case "<":
                                        var tmpIdFilialPfj3 = (int)exprValue;
                                        query = query.Where(r => r.IdFilialPfj < tmpIdFilialPfj3);
                                        break;
                                    case "<=":
                                        var tmpIdFilialPfj4 = (int)exprValue;
                                        query = query.Where(r => r.IdFilialPfj <= tmpIdFilialPfj4);
                                        break;
                                    case ">":
                                        var tmpIdFilialPfj5 = (int)exprValue;
                                        query = query.Where(r => r.IdFilialPfj > tmpIdFilialPfj5);
                                        break;
                                    case ">=":
                                        var tmpIdFilialPfj6 = (int)exprValue;
                                        query = query.Where(r => r.IdFilialPfj >= tmpIdFilialPfj6);
                                        break;
                                    
						        }
                           
                           }
                       }
                   }

                   // The same scan for IdGpecon. exprOper and exprValue are reset first so no
                   // value carries over from the IdFilialPfj scan.
                   var idGpeconArg = (from e in item.Expressions
                   where e.Name == "Field"
                   && ((e.Value.ToString() =="IdGpecon") || (e.Value.ToString() =="LJV_LOJA.ID_GPECON"))
                   select e).ToList();
                   int idGpeconArgIndex = 0;
                   exprOper = string.Empty;
                   exprValue = null;

                   foreach (var arg in idGpeconArg)
                   {
                       idGpeconArgIndex = item.Expressions.IndexOf(arg);
            
                       if (idGpeconArgIndex + 2 < item.Expressions.Count) //there must be operator and value args
                       {
                           if (item.Expressions[idGpeconArgIndex + 1].Name == "Operator"
                               && item.Expressions[idGpeconArgIndex + 2].Name == "Value")
                           {
                               exprOper = item.Expressions[idGpeconArgIndex + 1].Value.ToString();
                               exprValue = item.Expressions[idGpeconArgIndex + 2].Value;

                                if (exprValue.IsNullOrEmpty()) //empty values must be ignored
                                {
                                    continue;
                                }
                                switch (exprOper)
                                {
                                    case "==":
                                        // As with IdFilialPfj, the value must be boxed as an int
                                        // or the cast throws.
                                        var tmpIdGpecon1 = (int)exprValue;
                                        query = query.Where(r => r.IdGpecon == tmpIdGpecon1);
                                        break;
                                    case "!=":
                                        var tmpIdGpecon2 = (int)exprValue;
                                        query = query.Where(r => r.IdGpecon != tmpIdGpecon2);
                                        break;
                                    case "<":
                                        var tmpIdGpecon3 = (int)exprValue;
                                        query = query.Where(r => r.IdGpecon < tmpIdGpecon3);
                                        break;
                                    case "<=":
                                        var tmpIdGpecon4 = (int)exprValue;
                                        query = query.Where(r => r.IdGpecon <= tmpIdGpecon4);
                                        break;
                                    case ">":
                                        var tmpIdGpecon5 = (int)exprValue;
                                        query = query.Where(r => r.IdGpecon > tmpIdGpecon5);
                                        break;
                                    case ">=":
                                        var tmpIdGpecon6 = (int)exprValue;
                                        query = query.Where(r => r.IdGpecon >= tmpIdGpecon6);
                                        break;
                                    
						        }
                           
                           }
                       }
                   }

                   // The same scan for IdStkDeposito, a nullable property, so this block casts to
                   // int? instead of int.
                   var idStkDepositoArg = (from e in item.Expressions
                   where e.Name == "Field"
                   && ((e.Value.ToString() =="IdStkDeposito") || (e.Value.ToString() =="LJV_LOJA.ID_STK_DEPOSITO"))
                   select e).ToList();
                   int idStkDepositoArgIndex = 0;
                   exprOper = string.Empty;
                   exprValue = null;

                   foreach (var arg in idStkDepositoArg)
                   {
                       idStkDepositoArgIndex = item.Expressions.IndexOf(arg);
            
                       if (idStkDepositoArgIndex + 2 < item.Expressions.Count) //there must be operator and value args
                       {
                           if (item.Expressions[idStkDepositoArgIndex + 1].Name == "Operator"
                               && item.Expressions[idStkDepositoArgIndex + 2].Name == "Value")
                           {
                               exprOper = item.Expressions[idStkDepositoArgIndex + 1].Value.ToString();
                               exprValue = item.Expressions[idStkDepositoArgIndex + 2].Value;

                                if (exprValue.IsNullOrEmpty()) //empty values must be ignored
                                {
                                    continue;
                                }
                                switch (exprOper)
                                {
                                    case "==":
                                        // Unboxing to int? accepts a boxed int. The comparison is
                                        // then between nullable values, so rows whose
                                        // IdStkDeposito is null do not match == with a number.
                                        var tmpIdStkDeposito1 = (int?)exprValue;
                                        query = query.Where(r => r.IdStkDeposito == tmpIdStkDeposito1);
                                        break;
                                    case "!=":
                                        var tmpIdStkDeposito2 = (int?)exprValue;
                                        query = query.Where(r => r.IdStkDeposito != tmpIdStkDeposito2);
                                        break;
                                    case "<":
                                        var tmpIdStkDeposito3 = (int?)exprValue;
                                        query = query.Where(r => r.IdStkDeposito < tmpIdStkDeposito3);
                                        break;
                                    case "<=":
                                        var tmpIdStkDeposito4 = (int?)exprValue;
                                        query = query.Where(r => r.IdStkDeposito <= tmpIdStkDeposito4);
                                        break;
                                    case ">":
                                        var tmpIdStkDeposito5 = (int?)exprValue;
                                        query = query.Where(r => r.IdStkDeposito > tmpIdStkDeposito5);
                                        break;
                                    case ">=":
                                        var tmpIdStkDeposito6 = (int?)exprValue;
                                        query = query.Where(r => r.IdStkDeposito >= tmpIdStkDeposito6);
                                        break;
                                    
						        }
                           
                           }
                       }
                   }
                }
			}
		}

		/// <summary>
		/// Follows the same predicate building as the LjvLoja query but against MVD_DOCUMENTO_TIPO,
		/// with no business filter step, so only the Entity SQL predicate narrows the rows.
		/// </summary>
		[Ignore()]
		public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true ? 
					new List<EntitySearch>() : 
					SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
			// Field names are mapped against MvdDocumentoTipo, so the keys here differ from those
			// used for LjvLoja.
			var adjustedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MvdDocumentoTipo));
			adjustedList.GetEntityQueryExpression(ref where, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jWhere.IsNullOrEmpty())
				{
					where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
				}
			}
			if (where.IsNullOrEmpty())
			{
				where = "true";
			}

			// Three columns are copied into each MvdDocumentoTipo.
			var query = from entity0 in DbContext.MVD_DOCUMENTO_TIPO.Where(@where, parameters.ToArray())
			select new MvdDocumentoTipo
			{
				DescDocumentoTipo = entity0.DESC_DOCUMENTO_TIPO, IdDocumentoTipo = entity0.ID_DOCUMENTO_TIPO, SiglaDocumentoTipo = entity0.SIGLA_DOCUMENTO_TIPO};
			return query;
		}

        /// <summary>
        /// Has the same body as GetMvdDocumentoTipoByEntitySearch and returns the same query for
        /// the same inputs.
        /// </summary>
        [Ignore()]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true ?
                    new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var adjustedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MvdDocumentoTipo));
            adjustedList.GetEntityQueryExpression(ref where, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jWhere.IsNullOrEmpty())
                {
                    where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
                }
            }
            // As above, true keeps every row when neither input gives a filter.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            var query = from entity0 in DbContext.MVD_DOCUMENTO_TIPO.Where(@where, parameters.ToArray())
            select new MvdDocumentoTipo
           {
                DescDocumentoTipo = entity0.DESC_DOCUMENTO_TIPO, IdDocumentoTipo = entity0.ID_DOCUMENTO_TIPO, SiglaDocumentoTipo = entity0.SIGLA_DOCUMENTO_TIPO};
            
            return query;
        }

		}
}
