/*
 * Turns serialized search criteria into filtered, projected queries for two link entities:
 * artigo-bandeira and artigo-canal-venda. The two public PrdArtigoCanalVenda methods first
 * deserialize the criteria. They then build a string predicate with its parameter list, optionally
 * joined to a second expression from the jEntitySearch text. That predicate runs against the
 * DbContext entity set, and each row is projected into the PrdArtigoCanalVenda type through a
 * hand-built expression tree. The matching Set...BusinessFilter method then adds typed LINQ Where
 * clauses for its id fields, and the result is made distinct. Nothing runs against the database
 * here; every method only composes a deferred IQueryable.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Data.Entity.Core.EntityClient;

    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region Business Methods

        /// <summary>
        /// Narrows a PrdArtigoBandeira query using search entries whose EntityName is
        /// "PrdArtigoBandeira". Each recognised Field is expected to be followed directly by an
        /// Operator entry and then a Value entry. Each accepted triple adds one Where clause.
        /// Because query is reassigned through ref, the clauses combine with AND, and the caller's
        /// variable ends up holding the narrowed query.
        /// </summary>
        [Ignore()]
        private void SetPrdArtigoBandeiraBusinessFilter(ref IQueryable<PrdArtigoBandeira> query, List<EntitySearch> entitySearchList)
        {
            // A null list throws here. An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {

                // Entries for other entity names are ignored, so one search list can carry
                // criteria for several entities at once.
                foreach (EntitySearch predicate in entitySearchList.Where(e => e.EntityName == "PrdArtigoBandeira"))
                {
                    // The field may be named either by the property name or by the TABLE.COLUMN
                    // form. This lets criteria that have already had their field names replaced
                    // still be recognised.
                    foreach (EntitySearchExpression expressionField in predicate.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigo" || e.Value.ToString() == "PRD_ARTIGO_BANDEIRA.ID_ARTIGO")))
                    {
                        // The position is needed because the operator and value are read from the
                        // two entries that follow the field, not from the field entry itself.
                        Int32 expressionFieldIndex = predicate.Expressions.IndexOf(expressionField);
                        // The bounds check stops a field near the end of the list from indexing
                        // past it. If the next two entries are not Operator and Value in that
                        // order, the field is skipped without an error.
                        if ((expressionFieldIndex + 2) < predicate.Expressions.Count && predicate.Expressions[(expressionFieldIndex + 1)].Name == "Operator" && predicate.Expressions[(expressionFieldIndex + 2)].Name == "Value")
                        {

                            var expressionType = predicate.Expressions[(expressionFieldIndex + 1)].Value.ToString();
                            // The value is kept as object and unboxed later. It must be a boxed
                            // int, because the (int) casts below throw InvalidCastException for a
                            // long, a string or any other boxed type.
                            object bmiValue = predicate.Expressions[(expressionFieldIndex + 2)].Value;
                            // A null or empty value drops only this field triple and moves on to
                            // the next matching field. It does not add a filter that matches
                            // nothing.
                            if (bmiValue.IsNullOrEmpty())
                                continue;

                            // There is no default branch, so an operator outside the six listed,
                            // such as "like", adds no filter and raises no error.
                            switch (expressionType)
                            {
                                case "==":
                                    // Each switch section needs its own local name because all
                                    // sections share one scope. The lambda captures this local, so
                                    // the query provider sees a constant value for the comparison.
                                    var tmpIdArtigo1 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo == tmpIdArtigo1);
                                    break;
                                case "!=":
                                    var tmpIdArtigo2 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo != tmpIdArtigo2);
                                    break;
                                case "<":
                                    var tmpIdArtigo3 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo < tmpIdArtigo3);
                                    break;
                                case "<=":
                                    var tmpIdArtigo4 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo <= tmpIdArtigo4);
                                    break;
                                case ">":
                                    var tmpIdArtigo5 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo > tmpIdArtigo5);
                                    break;
                                case ">=":
                                    var tmpIdArtigo6 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo >= tmpIdArtigo6);
                                    break;

                            }
                        }
                    }

                    // This is the second pass, for IdBandeiraRede. It follows the same Field,
                    // Operator, Value layout and the same skip rules as the IdArtigo pass above.
                    // Example: the entries Field "IdBandeiraRede", Operator ">=", Value 5 add
                    // Where(r => r.IdBandeiraRede >= 5).
                    foreach (EntitySearchExpression expressionField in predicate.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBandeiraRede" || e.Value.ToString() == "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")))
                    {
                        Int32 expressionFieldIndex = predicate.Expressions.IndexOf(expressionField);
                        if ((expressionFieldIndex + 2) < predicate.Expressions.Count && predicate.Expressions[(expressionFieldIndex + 1)].Name == "Operator" && predicate.Expressions[(expressionFieldIndex + 2)].Name == "Value")
                        {

                            var expressionType = predicate.Expressions[(expressionFieldIndex + 1)].Value.ToString();
                            object bmiValue = predicate.Expressions[(expressionFieldIndex + 2)].Value;
                            // An empty value skips only this triple, as in the IdArtigo pass.
                            if (bmiValue.IsNullOrEmpty())
                                continue;

                            // As above, an unknown operator is ignored silently.
                            switch (expressionType)
                            {
                                case "==":
                                    var tmpIdBandeiraRede1 = (int)bmiValue;
                                    query = query.Where(r => r.IdBandeiraRede == tmpIdBandeiraRede1);
                                    break;
                                case "!=":
                                    var tmpIdBandeiraRede2 = (int)bmiValue;
                                    query = query.Where(r => r.IdBandeiraRede != tmpIdBandeiraRede2);
                                    break;
                                case "<":
                                    var tmpIdBandeiraRede3 = (int)bmiValue;
                                    query = query.Where(r => r.IdBandeiraRede < tmpIdBandeiraRede3);
                                    break;
                                case "<=":
                                    var tmpIdBandeiraRede4 = (int)bmiValue;
                                    query = query.Where(r => r.IdBandeiraRede <= tmpIdBandeiraRede4);
                                    break;
                                case ">":
                                    var tmpIdBandeiraRede5 = (int)bmiValue;
                                    query = query.Where(r => r.IdBandeiraRede > tmpIdBandeiraRede5);
                                    break;
                                case ">=":
                                    var tmpIdBandeiraRede6 = (int)bmiValue;
                                    query = query.Where(r => r.IdBandeiraRede >= tmpIdBandeiraRede6);
                                    break;

                            }
                        }
                    }

                }
            }
        }
		
        /// <summary>
        /// Builds a PrdArtigoCanalVenda query from serialized search entries and an optional
        /// jEntitySearch string. A string predicate with parameters filters the
        /// PRD_ARTIGO_CANAL_VENDA rows. The rows are then projected to the PrdArtigoCanalVenda
        /// type, filtered again by SetPrdArtigoCanalVendaBusinessFilter, and returned distinct. The
        /// query is only composed here, not executed.
        /// </summary>
        [Ignore()]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {

            // A null or empty serializedEntitySearch yields an empty list, so only jEntitySearch,
            // or no filter at all, applies.
            var entityList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Called on entityList before the field replacement below, so both the string
            // predicate and the business filter at the end see the adjusted list.
            EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
            // The list returned here feeds only the string predicate. The business filter at the
            // end receives entityList, and its Field match accepts both the property-name and the
            // TABLE.COLUMN spellings.
            List<EntitySearch> entitySearchListAdjustedFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(PrdArtigoCanalVenda));
            // Fills expression through ref and adds the matching ObjectParameter values to
            // parameters. The two must stay in step for the Where call below.
            DbContextExtensions.GetEntityQueryExpression(entitySearchListAdjustedFilterDataKey, ref expression, parameters);
            IQueryable<PrdArtigoCanalVenda> result;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same parameters list, so any parameters it adds are passed to Where
                // together with those from the first step.
                var jExpressionAsString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The two parts are joined with " And ". If the first part is empty, the result is
                // the jEntitySearch part alone; if both are present, it is "first And second". An
                // empty conversion result leaves the expression unchanged.
                if (!jExpressionAsString.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpressionAsString;
            }

            // "true" keeps the Where string from being empty when no criteria were given, so every
            // row passes.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // The string-based Where runs against the mapped entity set, using the parameter array
            // collected above.
            IQueryable<Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA> queryPRD_ARTIGO_CANAL_VENDA = DbContext.PRD_ARTIGO_CANAL_VENDA.Where(expression, parameters.ToArray());
            // The lambda parameter for the projection is built by hand and named "entity0".
            ParameterExpression parameterPRD_ARTIGO_CANAL_VENDA = Expression.Parameter(typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA), "entity0");
            // This expression tree stands for entity0 => new PrdArtigoCanalVenda { IdArtigo =
            // entity0.ID_ARTIGO, IdLjvCanalVenda = entity0.ID_LJV_CANAL_VENDA,
            // IdPrdArtigoCanalVenda = entity0.ID_PRD_ARTIGO_CANAL_VENDA }. Accessors are found by
            // name through reflection: setters must be public and take an int, while getters may
            // also be non-public. If a property is renamed, GetMethod returns null and building
            // the binding fails when this method runs, not at compile time.
            result = queryPRD_ARTIGO_CANAL_VENDA.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA, PrdArtigoCanalVenda>>(Expression.MemberInit(Expression.New(typeof(PrdArtigoCanalVenda)), new MemberBinding[] { Expression.Bind(typeof(PrdArtigoCanalVenda).GetMethod("set_IdArtigo", new Type[] { typeof(int) }), Expression.Property(parameterPRD_ARTIGO_CANAL_VENDA, typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA).GetMethod("get_ID_ARTIGO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null)))
				, Expression.Bind(typeof(PrdArtigoCanalVenda).GetMethod("set_IdLjvCanalVenda", new Type[] { typeof(int) }), Expression.Property(parameterPRD_ARTIGO_CANAL_VENDA, typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA).GetMethod("get_ID_LJV_CANAL_VENDA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null)))
				, Expression.Bind(typeof(PrdArtigoCanalVenda).GetMethod("set_IdPrdArtigoCanalVenda", new Type[] { typeof(int) }), Expression.Property(parameterPRD_ARTIGO_CANAL_VENDA, typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA).GetMethod("get_ID_PRD_ARTIGO_CANAL_VENDA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null))), }), new ParameterExpression[] { parameterPRD_ARTIGO_CANAL_VENDA }));
            // The business filter runs after the projection, so its lambdas use the
            // PrdArtigoCanalVenda property names. They are composed onto the same query, not
            // applied in memory.
            SetPrdArtigoCanalVendaBusinessFilter(ref result, entityList);
            // Distinct removes identical projected rows, which matters if a join or duplicate
            // source rows yield the same three ids.
            return result.Distinct();
        }

        /// <summary>
        /// Follows exactly the same steps as GetPrdArtigoCanalVendaByEntitySearch above. It
        /// deserializes, adjusts the filters, joins the string predicate, projects the same three
        /// id fields, applies the same business filter and returns the distinct result.
        /// </summary>
        [Ignore()]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {

            // As in the method above, empty input gives an empty criteria list, not an error.
            var entityList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
            List<EntitySearch> entitySearchListAdjustedFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(PrdArtigoCanalVenda));
            DbContextExtensions.GetEntityQueryExpression(entitySearchListAdjustedFilterDataKey, ref expression, parameters);
            IQueryable<PrdArtigoCanalVenda> result;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionAsString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionAsString.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpressionAsString;
            }

            // The "true" fallback keeps the Where string non-empty.
            if (expression.IsNullOrEmpty())
                expression = "true";

            IQueryable<Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA> queryPRD_ARTIGO_CANAL_VENDA = DbContext.PRD_ARTIGO_CANAL_VENDA.Where(expression, parameters.ToArray());
            ParameterExpression parameterPRD_ARTIGO_CANAL_VENDA = Expression.Parameter(typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA), "entity0");
            result = queryPRD_ARTIGO_CANAL_VENDA.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA, PrdArtigoCanalVenda>>(Expression.MemberInit(Expression.New(typeof(PrdArtigoCanalVenda)), new MemberBinding[] { Expression.Bind(typeof(PrdArtigoCanalVenda).GetMethod("set_IdArtigo", new Type[] { typeof(int) }), Expression.Property(parameterPRD_ARTIGO_CANAL_VENDA, typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA).GetMethod("get_ID_ARTIGO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null)))
				, Expression.Bind(typeof(PrdArtigoCanalVenda).GetMethod("set_IdLjvCanalVenda", new Type[] { typeof(int) }), Expression.Property(parameterPRD_ARTIGO_CANAL_VENDA, typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA).GetMethod("get_ID_LJV_CANAL_VENDA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null)))
				, Expression.Bind(typeof(PrdArtigoCanalVenda).GetMethod("set_IdPrdArtigoCanalVenda", new Type[] { typeof(int) }), Expression.Property(parameterPRD_ARTIGO_CANAL_VENDA, typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA).GetMethod("get_ID_PRD_ARTIGO_CANAL_VENDA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null))), }), new ParameterExpression[] { parameterPRD_ARTIGO_CANAL_VENDA }));
            // It receives entityList, not the list with replaced field names, as in the method
            // above.
            SetPrdArtigoCanalVendaBusinessFilter(ref result, entityList);
            return result.Distinct();
        }
        /// <summary>
        /// Narrows a PrdArtigoCanalVenda query using search entries whose EntityName is
        /// "PrdArtigoCanalVenda". It has two passes, one for IdArtigo and one for IdLjvCanalVenda,
        /// with the same Field, Operator, Value layout as the bandeira filter. Each accepted triple
        /// adds an AND-combined Where to the caller's query through ref.
        /// </summary>
        [Ignore()]
        private void SetPrdArtigoCanalVendaBusinessFilter(ref IQueryable<PrdArtigoCanalVenda> query, List<EntitySearch> entitySearchList)
        {
            // A null list throws. An empty list returns with the query unchanged.
            if (entitySearchList.Count > 0)
            {

                foreach (EntitySearch predicate in entitySearchList.Where(e => e.EntityName == "PrdArtigoCanalVenda"))
                {
                    // Matches IdArtigo or PRD_ARTIGO_CANAL_VENDA.ID_ARTIGO, so a field name in
                    // either form selects this pass.
                    foreach (EntitySearchExpression expressionField in predicate.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigo" || e.Value.ToString() == "PRD_ARTIGO_CANAL_VENDA.ID_ARTIGO")))
                    {
                        Int32 expressionFieldIndex = predicate.Expressions.IndexOf(expressionField);
                        // The operator and value must sit in the next two positions. Otherwise, or
                        // at the end of the list, the field is skipped.
                        if ((expressionFieldIndex + 2) < predicate.Expressions.Count && predicate.Expressions[(expressionFieldIndex + 1)].Name == "Operator" && predicate.Expressions[(expressionFieldIndex + 2)].Name == "Value")
                        {

                            var expressionType = predicate.Expressions[(expressionFieldIndex + 1)].Value.ToString();
                            object bmiValue = predicate.Expressions[(expressionFieldIndex + 2)].Value;
                            // Null or empty values skip this triple only.
                            if (bmiValue.IsNullOrEmpty())
                                continue;

                            switch (expressionType)
                            {
                                case "==":
                                    // The unbox succeeds only for a boxed int.
                                    var tmpIdArtigo1 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo == tmpIdArtigo1);
                                    break;
                                case "!=":
                                    var tmpIdArtigo2 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo != tmpIdArtigo2);
                                    break;
                                case "<":
                                    var tmpIdArtigo3 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo < tmpIdArtigo3);
                                    break;
                                case "<=":
                                    var tmpIdArtigo4 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo <= tmpIdArtigo4);
                                    break;
                                case ">":
                                    var tmpIdArtigo5 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo > tmpIdArtigo5);
                                    break;
                                case ">=":
                                    var tmpIdArtigo6 = (int)bmiValue;
                                    query = query.Where(r => r.IdArtigo >= tmpIdArtigo6);
                                    break;

                            }
                        }
                    }

                    // IdLjvCanalVenda pass. Example: Field
                    // "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA", Operator "!=", Value 3 adds
                    // Where(r => r.IdLjvCanalVenda != 3). If an IdArtigo pass also matched, both
                    // conditions must hold.
                    foreach (EntitySearchExpression expressionField in predicate.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLjvCanalVenda" || e.Value.ToString() == "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")))
                    {
                        Int32 expressionFieldIndex = predicate.Expressions.IndexOf(expressionField);
                        if ((expressionFieldIndex + 2) < predicate.Expressions.Count && predicate.Expressions[(expressionFieldIndex + 1)].Name == "Operator" && predicate.Expressions[(expressionFieldIndex + 2)].Name == "Value")
                        {

                            var expressionType = predicate.Expressions[(expressionFieldIndex + 1)].Value.ToString();
                            object bmiValue = predicate.Expressions[(expressionFieldIndex + 2)].Value;
                            if (bmiValue.IsNullOrEmpty())
                                continue;

                            // An operator outside the six cases adds nothing for this field.
                            switch (expressionType)
                            {
                                case "==":
                                    var tmpIdLjvCanalVenda1 = (int)bmiValue;
                                    query = query.Where(r => r.IdLjvCanalVenda == tmpIdLjvCanalVenda1);
                                    break;
                                case "!=":
                                    var tmpIdLjvCanalVenda2 = (int)bmiValue;
                                    query = query.Where(r => r.IdLjvCanalVenda != tmpIdLjvCanalVenda2);
                                    break;
                                case "<":
                                    var tmpIdLjvCanalVenda3 = (int)bmiValue;
                                    query = query.Where(r => r.IdLjvCanalVenda < tmpIdLjvCanalVenda3);
                                    break;
                                case "<=":
                                    var tmpIdLjvCanalVenda4 = (int)bmiValue;
                                    query = query.Where(r => r.IdLjvCanalVenda <= tmpIdLjvCanalVenda4);
                                    break;
                                case ">":
                                    var tmpIdLjvCanalVenda5 = (int)bmiValue;
                                    query = query.Where(r => r.IdLjvCanalVenda > tmpIdLjvCanalVenda5);
                                    break;
                                case ">=":
                                    var tmpIdLjvCanalVenda6 = (int)bmiValue;
                                    query = query.Where(r => r.IdLjvCanalVenda >= tmpIdLjvCanalVenda6);
                                    break;

                            }
                        }
                    }

                }
            }
        }

        #endregion
    }
}
