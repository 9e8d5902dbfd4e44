/*
 * Turns search requests for several entity types into deferred queries. Example objects and key
 * values are converted into lists of EntitySearch criteria and serialized to a string. That string
 * is passed to the matching ByEntitySearch method, which deserializes it again. For TcsAtributo,
 * the search method builds a parameterized Entity SQL filter from the criteria plus an optional
 * extra expression, runs it on DbContext.TCS_ATRIBUTO and projects rows into TcsAtributo objects.
 * SetTcsAtributoBusinessFilter then narrows that query with typed LINQ conditions taken from the
 * untransformed criteria. Results stay IQueryable until enumerated, except in the ByKey methods,
 * which read the first row.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    // Implements application logic using the BeltaroOperacional context.
    public partial class AtributoDomainService : DomainService, IDataServiceContext
    {
        #region Extensões

        /// <summary>
        /// Reads search criteria from the example entity with
        /// EntitySearch.ReadQueryFromEntityObject and serializes them, because the search methods
        /// accept criteria only as a string. The result is the deferred query of
        /// GetPrdMercadologicoNivelByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelByExample(PrdMercadologicoNivel entity)
        {
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return GetPrdMercadologicoNivelByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same path as GetPrdMercadologicoNivelByExample but ends in the
        /// NoAssociations search variant.
        /// </summary>
        [Ignore]
        public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelByExampleNoAssociations(PrdMercadologicoNivel entity)
        {
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return GetPrdMercadologicoNivelByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Example-to-criteria path for CatAtributoDefinicao, ending in the search method with
        /// associations.
        /// </summary>
        [Ignore]
        public IQueryable<CatAtributoDefinicao> GetCatAtributoDefinicaoByExample(CatAtributoDefinicao entity)
        {
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return GetCatAtributoDefinicaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Example-to-criteria path for CatAtributoDefinicao, ending in the NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<CatAtributoDefinicao> GetCatAtributoDefinicaoByExampleNoAssociations(CatAtributoDefinicao entity)
        {
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return GetCatAtributoDefinicaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Example-to-criteria path for LjvLoteBancoLoja, ending in the search method with
        /// associations.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Example-to-criteria path for LjvLoteBancoLoja, ending in the NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #region EntitySearch adicional

        /// <summary>
        /// Looks up one TcsAtributo by key by building a single criterion of three consecutive
        /// expressions: Field, Operator and Value. This is the same layout
        /// SetTcsAtributoBusinessFilter scans for. Returns null when no row matches, and otherwise
        /// the first row the query yields.
        /// </summary>
        [Ignore]
        public TcsAtributo GetTcsAtributoByKey(int idAtributo)
        {
            var entitySearches = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("TcsAtributo");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtributo"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtributo));
            entitySearches.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            // The criteria are serialized only because the search method takes a string. Select(r
            // => r) leaves rows unchanged, and FirstOrDefault is what actually runs the query.
            return this.GetTcsAtributoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same single-criterion lookup as GetTcsAtributoByKey, keyed on IdAtributoDefinicao;
        /// returns null when nothing matches.
        /// </summary>
        [Ignore]
        public TcsAtributoDefinicao GetTcsAtributoDefinicaoByKey(int idAtributoDefinicao)
        {
            var entitySearches = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("TcsAtributoDefinicao");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtributoDefinicao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtributoDefinicao));
            entitySearches.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetTcsAtributoDefinicaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same single-criterion lookup, keyed on IdPrdMercadologicoNivel; returns null when
        /// nothing matches.
        /// </summary>
        [Ignore]
        public PrdMercadologicoNivel GetPrdMercadologicoNivelByKey(int idPrdMercadologicoNivel)
        {
            var entitySearches = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("PrdMercadologicoNivel");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrdMercadologicoNivel"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPrdMercadologicoNivel));
            entitySearches.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetPrdMercadologicoNivelByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same single-criterion lookup, but the key is a long, so the Value expression holds a
        /// boxed long rather than an int.
        /// </summary>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            var entitySearches = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvLoteBancoLoja");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoteBancoLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
            entitySearches.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        #endregion

        #region EntitySearch substituído

        /// <summary>
        /// Builds the TcsAtributo query in three stages: an Entity SQL text filter with parameters,
        /// a projection into TcsAtributo, and the typed business filter. jEntitySearch is an
        /// optional extra expression that is ANDed onto the criteria filter.
        /// </summary>
        [Ignore]
        public IQueryable<TcsAtributo> GetTcsAtributoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string yields an empty criteria list, so no criteria filter is built
            // and the business filter is skipped as well.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            var args = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters from GetExcludedFilters are applied to the list before translation.
            // The output of ReplaceFieldToFilterDataKey is used only for the SQL text, while
            // entitySearchList itself is what later reaches the business filter.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> transformedEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsAtributo), true);
            // Fills filterExpression and adds the referenced ObjectParameter values to args. The
            // same args list receives the parameters of the extra expression below, so all values
            // go into one Where call.
            transformedEntitySearchList.GetEntityQueryExpression(ref filterExpression, args);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, args);
                // Joins with " And " only when a filter already exists. For example, "A" plus "B"
                // gives "A And B", while an empty filter plus "B" gives just "B".
                if (!jExpression.IsNullOrEmpty()) filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // Where needs a predicate, so an empty filter becomes "true", which matches every row.
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";

            // Applies the text filter to TCS_ATRIBUTO with args as its parameters; the query is
            // still deferred at this point.
            var entities = DbContext.TCS_ATRIBUTO.Where(filterExpression, args.ToArray());
            /******************************** Customização em TcsAtributoDomainService ********************************/

            IQueryable<TcsAtributo> query = entities.Select(entity => new TcsAtributo()
            {
                CodAtributo = entity.COD_ATRIBUTO,
                DescAtributo = entity.DESC_ATRIBUTO,
                DescAtributoResumido = entity.DESC_ATRIBUTO_RESUMIDO,
                IdAtributo = entity.ID_ATRIBUTO,
                IdAtributoDefinicao = entity.ID_ATRIBUTO_DEFINICAO,
                IdAtributoSuperior = entity.ID_ATRIBUTO_SUPERIOR,
                OrdemVisualizacao = entity.ORDEM_VISUALIZACAO
            });

            // The projected query is passed by ref so the business filter can replace it with a
            // further narrowed one. It receives the original criteria list, not the transformed
            // one.
            this.SetTcsAtributoBusinessFilter(ref query, entitySearchList);
            return query;
        }

        /// <summary>
        /// Same body as GetTcsAtributoByEntitySearch, projecting the same fields. It is the variant
        /// the ByKey lookup calls.
        /// </summary>
        [Ignore]
        public IQueryable<TcsAtributo> GetTcsAtributoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            var args = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> transformedEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsAtributo), true);
            transformedEntitySearchList.GetEntityQueryExpression(ref filterExpression, args);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, args);
                if (!jExpression.IsNullOrEmpty()) filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // An empty filter again becomes "true" so the string Where always receives a valid
            // predicate.
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";

            var entities = DbContext.TCS_ATRIBUTO.Where(filterExpression, args.ToArray());
            /******************************** Customização em TcsAtributoDomainService ********************************/

            IQueryable<TcsAtributo> query = entities.Select(entity => new TcsAtributo()
            {
                CodAtributo = entity.COD_ATRIBUTO,
                DescAtributo = entity.DESC_ATRIBUTO,
                DescAtributoResumido = entity.DESC_ATRIBUTO_RESUMIDO,
                IdAtributo = entity.ID_ATRIBUTO,
                IdAtributoDefinicao = entity.ID_ATRIBUTO_DEFINICAO,
                IdAtributoSuperior = entity.ID_ATRIBUTO_SUPERIOR,
                OrdemVisualizacao = entity.ORDEM_VISUALIZACAO
            });

            // Same business filter step as in the associated variant, fed with the untransformed
            // criteria.
            this.SetTcsAtributoBusinessFilter(ref query, entitySearchList);
            return query;
        }

        #endregion

        /// <summary>
        /// Adds typed Where clauses for criteria on IdAtributoDefinicao and IdAtributoSuperior
        /// found in searches named "TcsAtributo". Each matching criterion adds one Where, so
        /// several criteria combine with AND, on top of whatever the Entity SQL filter already
        /// kept. Criteria on other fields or other entity names add nothing here.
        /// </summary>
        [Ignore]
        private void SetTcsAtributoBusinessFilter(ref IQueryable<TcsAtributo> query, List<EntitySearch> entitySearchList)
        {

            // With no criteria, the query is left exactly as it came in.
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "TcsAtributo"))
                {
                    // A field counts as a match whether it is given by property name or by
                    // table-qualified column name.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtributoDefinicao" || e.Value.ToString() == "TCS_ATRIBUTO.ID_ATRIBUTO_DEFINICAO")))
                    {
                        // IndexOf gives the position of the Field expression; its Operator and
                        // Value are expected in the next two slots.
                        int? index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Keeps the reads inside the list. For example, with Field at index 0 the
                        // list needs at least three expressions, since 0 + 2 < 3.
                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            // If either neighbour has an unexpected name, the criterion is
                            // silently ignored.
                            if (entitySearch.Expressions[(int)(index + 1)].Name == "Operator" && entitySearch.Expressions[(int)(index + 2)].Name == "Value")
                            {
                                string op = entitySearch.Expressions[(int)(index + 1)].Value.ToString();
                                object value = entitySearch.Expressions[(int)(index + 2)].Value;

                                // A null or empty value drops only this criterion; continue moves
                                // on to the next matching Field expression.
                                if (value.IsNullOrEmpty())
                                    continue;
                            
         								// Worked example: Field "IdAtributoDefinicao", Operator
         								// ">=", Value 5 matches only the ">=" branch and adds
         								// r.IdAtributoDefinicao >= 5. Operators other than the six
         								// listed add no filter. The value must be a boxed int,
         								// because the unboxing cast throws InvalidCastException
         								// for other types such as long.
         								if (op == "==")
                                {
                                    // The cast happens before Where is called, so a value of the
                                    // wrong type fails while the filter is being built rather than
                                    // when the query runs.
                                    int tmpIdAtributoDefinicao1 = (int)value;
                                    query = query.Where(r => r.IdAtributoDefinicao == tmpIdAtributoDefinicao1);
                                }
                                if (op == "!=")
                                {
                                    int tmpIdAtributoDefinicao2 = (int)value;
                                    query = query.Where(r => r.IdAtributoDefinicao != tmpIdAtributoDefinicao2);
                                }

                                if (op == "<")
                                {
                                    int tmpIdAtributoDefinicao3 = (int)value;
                                    query = query.Where(r => r.IdAtributoDefinicao < tmpIdAtributoDefinicao3);
                                }

                                if (op == "<=")
                                {
                                    int tmpIdAtributoDefinicao4 = (int)value;
                                    query = query.Where(r => r.IdAtributoDefinicao <= tmpIdAtributoDefinicao4);
                                }

                                if (op == ">")
                                {
                                    int tmpIdAtributoDefinicao5 = (int)value;
                                    query = query.Where(r => r.IdAtributoDefinicao > tmpIdAtributoDefinicao5);
                                }

                                if (op == ">=")
                                {
                                    int tmpIdAtributoDefinicao6 = (int)value;
                                    query = query.Where(r => r.IdAtributoDefinicao >= tmpIdAtributoDefinicao6);
                                }
                    
                            }
                        }
                    }

                            
                    // Same Field, Operator, Value scan for IdAtributoSuperior, whose property is
                    // nullable, so its values are cast to int? instead of int.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtributoSuperior" || e.Value.ToString() == "TCS_ATRIBUTO.ID_ATRIBUTO_SUPERIOR")))
                    {
                        int? index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(int)(index + 1)].Name == "Operator" && entitySearch.Expressions[(int)(index + 2)].Name == "Value")
                            {
                                string op = entitySearch.Expressions[(int)(index + 1)].Value.ToString();
                                object value = entitySearch.Expressions[(int)(index + 2)].Value;

                                // Null or empty values skip this criterion, so a search for a null
                                // IdAtributoSuperior adds no typed filter here.
                                if (value.IsNullOrEmpty())
                                    continue;
                            
         								if (op == "==")
                                {
                                    // Casting to int? accepts a boxed int. Null never reaches this
                                    // line because of the check above.
                                    System.Nullable<int> tmpIdAtributoSuperior1 = (System.Nullable<int>)value;
                                    query = query.Where(r => r.IdAtributoSuperior == tmpIdAtributoSuperior1);
                                }
                                if (op == "!=")
                                {
                                    System.Nullable<int> tmpIdAtributoSuperior2 = (System.Nullable<int>)value;
                                    query = query.Where(r => r.IdAtributoSuperior != tmpIdAtributoSuperior2);
                                }

                                if (op == "<")
                                {
                                    System.Nullable<int> tmpIdAtributoSuperior3 = (System.Nullable<int>)value;
                                    query = query.Where(r => r.IdAtributoSuperior < tmpIdAtributoSuperior3);
                                }

                                if (op == "<=")
                                {
                                    System.Nullable<int> tmpIdAtributoSuperior4 = (System.Nullable<int>)value;
                                    query = query.Where(r => r.IdAtributoSuperior <= tmpIdAtributoSuperior4);
                                }

                                if (op == ">")
                                {
                                    System.Nullable<int> tmpIdAtributoSuperior5 = (System.Nullable<int>)value;
                                    query = query.Where(r => r.IdAtributoSuperior > tmpIdAtributoSuperior5);
                                }

                                if (op == ">=")
                                {
                                    System.Nullable<int> tmpIdAtributoSuperior6 = (System.Nullable<int>)value;
                                    query = query.Where(r => r.IdAtributoSuperior >= tmpIdAtributoSuperior6);
                                }
                    
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
