/*
 * Builds filtered, projected queries over article application rows, and holds a helper that
 * narrows article queries by six id fields. Each public query method deserializes an entity-search
 * list and removes excluded filters. It maps the search fields to filter keys and turns them into
 * an Entity SQL predicate with parameters, adding any JSON-expression predicate with And. It runs
 * the predicate against PRD_ARTIGO_APLICACAO, projects each row into PrdArtigoAplicacao through a
 * hand-built expression tree, then applies a business filter and Distinct.
 * SetPrdArtigoBusinessFilter walks PrdArtigo search entries for Field, Operator, Value triples and
 * appends one typed Where per recognised triple to the query it receives by reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data.Entity;
using Beltaro.Operacional.BM;

using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region queries

		
		/// <summary>
		/// Narrows an article query using the PrdArtigo entries of a search list. Each entry's
		/// Expressions list is read as flat Field, Operator, Value triples, and only six id fields
		/// are handled: IdClasse, IdClasseVariante, IdGpecon, IdGrade, IdStatus and
		/// IdUnidadeMedida. The query is passed by ref so the caller keeps each added Where. Since
		/// every match reassigns query with another Where, all matched conditions are combined with
		/// AND. For example, IdClasse == 3 followed by IdStatus != 1 keeps rows meeting both.
		/// </summary>
		[Ignore]
        private void SetPrdArtigoBusinessFilter(ref IQueryable<PrdArtigo> query, List<EntitySearch> entitySearchList)
        {

            // An empty list leaves the query as it came in, with no filtering and no work.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names are ignored here, even if they name the same
                // fields.
                var entitySearch = entitySearchList.Where(e => e.EntityName == "PrdArtigo");
                // These locals are reused for every triple across all six field blocks; each block
                // overwrites them before reading.
                int index;
                string @operator;
                object value;
                foreach (EntitySearch item in entitySearch)
                {
                    // A field is matched either by its property name or by its table-qualified
                    // column name, so both spellings reach the same filter.
                    var expressions = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdClasse" || e.Value.ToString() == "PRD_ARTIGO.ID_CLASSE"));
                    
                    foreach (EntitySearchExpression expression in expressions)
                    {
                        // The Field's position is used to find its Operator at index + 1 and its
                        // Value at index + 2 in the same list.
                        index = item.Expressions.IndexOf(expression);
                        // Skips a Field that has no room for both following slots. For example,
                        // with 5 expressions a Field at index 3 gives 3 + 2 = 5 >= 5, so it is
                        // skipped.
                        if (index + 2 >= item.Expressions.Count)
                            continue;

                        // The filter is applied only when the next two slots really are Operator
                        // then Value; any other order is passed over without error.
                        if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            @operator = item.Expressions[index + 1].Value.ToString();
                            value = item.Expressions[index + 2].Value;
                            // Values that IsNullOrEmpty reports as empty add no condition, so a
                            // blank search box does not filter.
                            if (value.IsNullOrEmpty()) continue;
                            // Declared inside the loop so each Where lambda captures its own
                            // variable. Where runs deferred, so one shared variable would leave
                            // every clause reading the last value assigned.
                            short tmpIdClasse;

                            // Only the six comparison operators are handled; any other operator
                            // string falls through the switch and adds no condition.
                            switch (@operator)
                            {
                                case "==":
                                    // Unboxing needs Value to hold a boxed short exactly; a boxed
                                    // int here raises InvalidCastException rather than converting.
                                    tmpIdClasse = (short)value;
                                    // Where on the IQueryable builds a query expression and does
                                    // not run it; the comparison is translated when the caller
                                    // enumerates.
                                    query = query.Where(r => r.IdClasse == tmpIdClasse);
                                    break;
                                case "!=":
                                    tmpIdClasse = (short)value;
                                    query = query.Where(r => r.IdClasse != tmpIdClasse);
                                    break;
                                case "<":
                                    tmpIdClasse = (short)value;
                                    query = query.Where(r => r.IdClasse < tmpIdClasse);
                                    break;
                                case "<=":
                                    tmpIdClasse = (short)value;
                                    query = query.Where(r => r.IdClasse <= tmpIdClasse);
                                    break;
                                case ">":
                                    tmpIdClasse = (short)value;
                                    query = query.Where(r => r.IdClasse > tmpIdClasse);
                                    break;
                                case ">=":
                                    tmpIdClasse = (short)value;
                                    query = query.Where(r => r.IdClasse >= tmpIdClasse);
                                    break;
                                
                            }                           
                        }
                    }
                    // Same triple scan for IdClasseVariante, whose value is compared as a
                    // non-nullable int.
                    var expressions2 = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdClasseVariante" || e.Value.ToString() == "PRD_ARTIGO.ID_CLASSE_VARIANTE"));
                    
                    foreach (EntitySearchExpression expression in expressions2)
                    {
                        index = item.Expressions.IndexOf(expression);
                        if (index + 2 >= item.Expressions.Count)
                            continue;

                        if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            @operator = item.Expressions[index + 1].Value.ToString();
                            value = item.Expressions[index + 2].Value;
                            if (value.IsNullOrEmpty()) continue;
                            int tmpIdClasseVariante;

                            switch (@operator)
                            {
                                case "==":
                                    // Value must be a boxed int for this unboxing to succeed.
                                    tmpIdClasseVariante = (int)value;
                                    query = query.Where(r => r.IdClasseVariante == tmpIdClasseVariante);
                                    break;
                                case "!=":
                                    tmpIdClasseVariante = (int)value;
                                    query = query.Where(r => r.IdClasseVariante != tmpIdClasseVariante);
                                    break;
                                case "<":
                                    tmpIdClasseVariante = (int)value;
                                    query = query.Where(r => r.IdClasseVariante < tmpIdClasseVariante);
                                    break;
                                case "<=":
                                    tmpIdClasseVariante = (int)value;
                                    query = query.Where(r => r.IdClasseVariante <= tmpIdClasseVariante);
                                    break;
                                case ">":
                                    tmpIdClasseVariante = (int)value;
                                    query = query.Where(r => r.IdClasseVariante > tmpIdClasseVariante);
                                    break;
                                case ">=":
                                    tmpIdClasseVariante = (int)value;
                                    query = query.Where(r => r.IdClasseVariante >= tmpIdClasseVariante);
                                    break;
                                
                            }                           
                        }
                    }
                    // Same scan for IdGpecon; the column-qualified name accepted is
                    // PRD_ARTIGO.ID_GPECON_FILTRO, and the property is compared as int?.
                    var expressions3 = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGpecon" || e.Value.ToString() == "PRD_ARTIGO.ID_GPECON_FILTRO"));
                    
                    foreach (EntitySearchExpression expression in expressions3)
                    {
                        index = item.Expressions.IndexOf(expression);
                        if (index + 2 >= item.Expressions.Count)
                            continue;

                        if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            @operator = item.Expressions[index + 1].Value.ToString();
                            value = item.Expressions[index + 2].Value;
                            if (value.IsNullOrEmpty()) continue;
                            int? tmpIdGpecon;

                            switch (@operator)
                            {
                                case "==":
                                    // Unboxing to int? accepts a boxed int and gives a nullable
                                    // holding it; a boxed value of another numeric type throws.
                                    tmpIdGpecon = (int?)value;
                                    query = query.Where(r => r.IdGpecon == tmpIdGpecon);
                                    break;
                                case "!=":
                                    tmpIdGpecon = (int?)value;
                                    query = query.Where(r => r.IdGpecon != tmpIdGpecon);
                                    break;
                                case "<":
                                    tmpIdGpecon = (int?)value;
                                    query = query.Where(r => r.IdGpecon < tmpIdGpecon);
                                    break;
                                case "<=":
                                    tmpIdGpecon = (int?)value;
                                    query = query.Where(r => r.IdGpecon <= tmpIdGpecon);
                                    break;
                                case ">":
                                    tmpIdGpecon = (int?)value;
                                    query = query.Where(r => r.IdGpecon > tmpIdGpecon);
                                    break;
                                case ">=":
                                    tmpIdGpecon = (int?)value;
                                    query = query.Where(r => r.IdGpecon >= tmpIdGpecon);
                                    break;
                                
                            }                           
                        }
                    }
                    // Same scan for IdGrade, compared as int?.
                    var expressions4 = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGrade" || e.Value.ToString() == "PRD_ARTIGO.ID_GRADE"));
                    
                    foreach (EntitySearchExpression expression in expressions4)
                    {
                        index = item.Expressions.IndexOf(expression);
                        if (index + 2 >= item.Expressions.Count)
                            continue;

                        if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            @operator = item.Expressions[index + 1].Value.ToString();
                            value = item.Expressions[index + 2].Value;
                            if (value.IsNullOrEmpty()) continue;
                            int? tmpIdGrade;

                            switch (@operator)
                            {
                                case "==":
                                    tmpIdGrade = (int?)value;
                                    query = query.Where(r => r.IdGrade == tmpIdGrade);
                                    break;
                                case "!=":
                                    tmpIdGrade = (int?)value;
                                    query = query.Where(r => r.IdGrade != tmpIdGrade);
                                    break;
                                case "<":
                                    tmpIdGrade = (int?)value;
                                    query = query.Where(r => r.IdGrade < tmpIdGrade);
                                    break;
                                case "<=":
                                    tmpIdGrade = (int?)value;
                                    query = query.Where(r => r.IdGrade <= tmpIdGrade);
                                    break;
                                case ">":
                                    tmpIdGrade = (int?)value;
                                    query = query.Where(r => r.IdGrade > tmpIdGrade);
                                    break;
                                case ">=":
                                    tmpIdGrade = (int?)value;
                                    query = query.Where(r => r.IdGrade >= tmpIdGrade);
                                    break;
                                
                            }                           
                        }
                    }
                    // Same scan for IdStatus, compared as a non-nullable short, so Value must be a
                    // boxed short.
                    var expressions5 = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStatus" || e.Value.ToString() == "PRD_ARTIGO.ID_STATUS"));
                    
                    foreach (EntitySearchExpression expression in expressions5)
                    {
                        index = item.Expressions.IndexOf(expression);
                        if (index + 2 >= item.Expressions.Count)
                            continue;

                        if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            @operator = item.Expressions[index + 1].Value.ToString();
                            value = item.Expressions[index + 2].Value;
                            if (value.IsNullOrEmpty()) continue;
                            short tmpIdStatus;

                            switch (@operator)
                            {
                                case "==":
                                    tmpIdStatus = (short)value;
                                    query = query.Where(r => r.IdStatus == tmpIdStatus);
                                    break;
                                case "!=":
                                    tmpIdStatus = (short)value;
                                    query = query.Where(r => r.IdStatus != tmpIdStatus);
                                    break;
                                case "<":
                                    tmpIdStatus = (short)value;
                                    query = query.Where(r => r.IdStatus < tmpIdStatus);
                                    break;
                                case "<=":
                                    tmpIdStatus = (short)value;
                                    query = query.Where(r => r.IdStatus <= tmpIdStatus);
                                    break;
                                case ">":
                                    tmpIdStatus = (short)value;
                                    query = query.Where(r => r.IdStatus > tmpIdStatus);
                                    break;
                                case ">=":
                                    tmpIdStatus = (short)value;
                                    query = query.Where(r => r.IdStatus >= tmpIdStatus);
                                    break;
                                
                            }                           
                        }
                    }
                    // Same scan for IdUnidadeMedida, compared as short?.
                    var expressions6 = item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdUnidadeMedida" || e.Value.ToString() == "PRD_ARTIGO.ID_UNIDADE_MEDIDA"));
                    
                    foreach (EntitySearchExpression expression in expressions6)
                    {
                        index = item.Expressions.IndexOf(expression);
                        if (index + 2 >= item.Expressions.Count)
                            continue;

                        if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            @operator = item.Expressions[index + 1].Value.ToString();
                            value = item.Expressions[index + 2].Value;
                            if (value.IsNullOrEmpty()) continue;
                            short? tmpIdUnidadeMedida;

                            switch (@operator)
                            {
                                case "==":
                                    // Unboxing to short? needs a boxed short; a boxed int throws
                                    // InvalidCastException here.
                                    tmpIdUnidadeMedida = (short?)value;
                                    query = query.Where(r => r.IdUnidadeMedida == tmpIdUnidadeMedida);
                                    break;
                                case "!=":
                                    tmpIdUnidadeMedida = (short?)value;
                                    query = query.Where(r => r.IdUnidadeMedida != tmpIdUnidadeMedida);
                                    break;
                                case "<":
                                    tmpIdUnidadeMedida = (short?)value;
                                    query = query.Where(r => r.IdUnidadeMedida < tmpIdUnidadeMedida);
                                    break;
                                case "<=":
                                    tmpIdUnidadeMedida = (short?)value;
                                    query = query.Where(r => r.IdUnidadeMedida <= tmpIdUnidadeMedida);
                                    break;
                                case ">":
                                    tmpIdUnidadeMedida = (short?)value;
                                    query = query.Where(r => r.IdUnidadeMedida > tmpIdUnidadeMedida);
                                    break;
                                case ">=":
                                    tmpIdUnidadeMedida = (short?)value;
                                    query = query.Where(r => r.IdUnidadeMedida >= tmpIdUnidadeMedida);
                                    break;
                                
                            }                           
                        }
                    }
                }



            }
        }

		/// <summary>
		/// Returns article application rows matching a serialized search list and an optional JSON
		/// expression, projected to PrdArtigoAplicacao and de-duplicated. The Ignore attribute
		/// keeps RIA Services from exposing this method as a domain query operation. Nothing runs
		/// against the database until the caller enumerates the result.
		/// </summary>
		[Ignore]
		public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list, so the method then returns every row,
            // because the filter becomes "true" below.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // filter gathers the Entity SQL predicate text and variables its named parameters; the
            // calls below both add to them.
            string filter = string.Empty;
            var variables = new List<ObjectParameter>();
			// Removes filters listed by GetExcludedFilters from the search list before any
			// predicate is built.
			EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            // Rewrites search fields to the keys used for filtering on PrdArtigoAplicacao, giving
            // the list that the predicate builder reads.
            var entityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdArtigoAplicacao), true);
            // filter is passed by ref so the builder can write the predicate, using alias "it",
            // which the string-based Where below binds to the current row.
            DbContextExtensions.GetEntityQueryExpression(entityList, ref filter, variables, null, "it", 0);

            // Extra conditions from the JSON expression, if any, are converted with the EDM and
            // may add parameters to the same variables list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jError = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, variables);
                // A non-empty result is joined with And; when no predicate exists yet it becomes
                // the whole filter, so no leading And is written.
                if (!jError.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + $"{jError}";
            }

            // The string-based Where needs a predicate, so "true" stands in for no conditions and
            // matches every row.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // Runs the Entity SQL predicate with its parameters against the PRD_ARTIGO_APLICACAO
            // set.
            var query = DbContext.PRD_ARTIGO_APLICACAO.Where(filter, variables.ToArray());

            // Row parameter for the projection lambda built below.
            var entity0 = System.Linq.Expressions.Expression.Parameter(typeof(PRD_ARTIGO_APLICACAO), "entity0");
            // Builds entity0 => new PrdArtigoAplicacao { IdAplicacao = entity0.ID_APLICACAO,
            // IdArtigo = entity0.ID_ARTIGO } from property setter and getter methods. Setter
            // lookup is by name and parameter type (long and int), so a rename or a type change on
            // either side makes GetMethod return null and the tree fail to build.
            var whereLambda0 = System.Linq.Expressions.Expression.Lambda<Func<
                    PRD_ARTIGO_APLICACAO
                    , PrdArtigoAplicacao>>(
                        System.Linq.Expressions.Expression.MemberInit(
                            System.Linq.Expressions.Expression.New(typeof(PrdArtigoAplicacao)), new MemberBinding[]{
                                                System.Linq.Expressions.Expression.Bind(typeof(PrdArtigoAplicacao).GetMethod(@"set_IdAplicacao", new[]{typeof(long)}), System.Linq.Expressions.Expression.Property(entity0, typeof(PRD_ARTIGO_APLICACAO).GetMethod(@"get_ID_APLICACAO"))),
                                    System.Linq.Expressions.Expression.Bind(typeof(PrdArtigoAplicacao).GetMethod(@"set_IdArtigo", new[]{typeof(int)}), System.Linq.Expressions.Expression.Property(entity0, typeof(PRD_ARTIGO_APLICACAO).GetMethod(@"get_ID_ARTIGO")))})
						, entity0);

            // Because the projection is an expression tree, Select stays an IQueryable and the
            // column mapping is translated to SQL instead of running in memory.
            IQueryable<PrdArtigoAplicacao> prdArtigoAplicacaoResult = query.Select(whereLambda0);
			
			// The business filter runs after projection, so it works on PrdArtigoAplicacao
			// properties and reads the deserialized list, not the one with remapped fields.
			SetPrdArtigoAplicacaoBusinessFilter(ref prdArtigoAplicacaoResult, entitySearchList);
			
            // Distinct drops projected rows that carry the same IdAplicacao and IdArtigo.
            return prdArtigoAplicacaoResult.Distinct();
        }
	
		/// <summary>
		/// Builds the same query as GetPrdArtigoAplicacaoByEntitySearch: deserialize, remove
		/// excluded filters, build the predicate, add the JSON expression, project, business
		/// filter, Distinct. Its name suffix changes no step here, so a change to one method's
		/// filtering would need the same change here to keep the two results equal.
		/// </summary>
		[Ignore]        
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty or null search string again means no conditions, so every row is returned.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var variables = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var entityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdArtigoAplicacao), true);
            // filter and variables are filled exactly as in the sibling method, with alias "it"
            // and the same arguments.
            DbContextExtensions.GetEntityQueryExpression(entityList, ref filter, variables, null, "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jError = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, variables);
                if (!jError.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + $"{jError}";
            }

            // "true" keeps the string-based Where valid when no condition was produced.
            if (filter.IsNullOrEmpty())
                filter = "true";

            var query = DbContext.PRD_ARTIGO_APLICACAO.Where(filter, variables.ToArray());

            var entity0 = System.Linq.Expressions.Expression.Parameter(typeof(PRD_ARTIGO_APLICACAO), "entity0");
            // Same setter-based projection of ID_APLICACAO and ID_ARTIGO into a new
            // PrdArtigoAplicacao.
            var whereLambda0 = System.Linq.Expressions.Expression.Lambda<Func<
                    PRD_ARTIGO_APLICACAO
                    , PrdArtigoAplicacao>>(
                        System.Linq.Expressions.Expression.MemberInit(
                            System.Linq.Expressions.Expression.New(typeof(PrdArtigoAplicacao)), new MemberBinding[]{
                                                System.Linq.Expressions.Expression.Bind(typeof(PrdArtigoAplicacao).GetMethod(@"set_IdAplicacao", new[]{typeof(long)}), System.Linq.Expressions.Expression.Property(entity0, typeof(PRD_ARTIGO_APLICACAO).GetMethod(@"get_ID_APLICACAO"))),
                                    System.Linq.Expressions.Expression.Bind(typeof(PrdArtigoAplicacao).GetMethod(@"set_IdArtigo", new[]{typeof(int)}), System.Linq.Expressions.Expression.Property(entity0, typeof(PRD_ARTIGO_APLICACAO).GetMethod(@"get_ID_ARTIGO")))})
						, entity0);

            IQueryable<PrdArtigoAplicacao> prdArtigoAplicacaoResult = query.Select(whereLambda0);

			// Business filtering applies to the projected rows using the original deserialized
			// search list.
			SetPrdArtigoAplicacaoBusinessFilter(ref prdArtigoAplicacaoResult, entitySearchList);
            
			// Duplicate IdAplicacao and IdArtigo pairs collapse to one row.
			return prdArtigoAplicacaoResult.Distinct();
        }
		#endregion
    }
}
