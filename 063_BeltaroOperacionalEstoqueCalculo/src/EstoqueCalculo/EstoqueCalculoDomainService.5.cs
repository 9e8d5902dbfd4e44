/*
 * Builds filtered, projected queries over the operation-purpose table and the SKU balance table.
 * Input is a serialized list of search criteria plus an optional second expression string. Each
 * lookup deserializes the criteria and adjusts them against the service's excluded filters. It
 * then turns them into predicate text with a parameter list, appends the translated second
 * expression with And, and runs the result on the context table before projecting to a slim
 * object. The SKU balance lookups also re-apply IdSku and IdStkDeposito comparisons from the
 * caller's criteria as typed LINQ predicates.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    public partial class EstoqueCalculoDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method out of the RIA Services domain operations, so it
        /// is reached only by direct calls on the service.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string becomes an empty criteria list, so the later steps
            // always get a list. With no second expression either, the query falls back to
            // matching every row.
            var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearch = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The result isn't assigned, so any effect lands on the list passed in. It runs before
            // the field-to-key replacement below.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOperacaoFinalidade), true);
            // The same parameter list is handed to this builder, then to the second-expression
            // translator, and finally to Where. Parameters from either part therefore reach the
            // combined predicate. The empty prefix and the "it" alias are passed through as given.
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySearch, parameters, "", "it", 0);
            if (!String.IsNullOrEmpty(jEntitySearch))
			{
                // The second expression is translated against the model returned by GetEDM, and
                // any parameters it needs are added to the shared list.
                var exp = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                // Joins the two parts with And only when both exist. For example, criteria text A
                // and expression text B give "A And B"; an empty A gives just "B". An empty
                // translation leaves the criteria text unchanged.
                if (!String.IsNullOrEmpty(exp))
                    entitySearch += (String.IsNullOrEmpty(entitySearch) ? "" : " And ") + exp;
			}
            // An empty predicate is replaced by the literal "true", so no criteria at all means
            // every row matches.
            if (String.IsNullOrEmpty(entitySearch))
                entitySearch = "true";
            // Only the description and id columns are copied into the result; other properties
            // keep their defaults. The query is returned unexecuted, so callers can compose
            // further before it runs.
            var returnResult = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(entitySearch, parameters.ToArray()).Select(entity0 => new LcfOperacaoFinalidade {
                DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE, 
                IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE
            });
            return returnResult;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same pipeline and projection as the lookup above, including the "true" fallback and
            // the And join of the second expression.
            var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearch = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOperacaoFinalidade), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySearch, parameters, "", "it", 0);
            if (!String.IsNullOrEmpty(jEntitySearch))
			{
                var exp = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(exp))
                    entitySearch += (String.IsNullOrEmpty(entitySearch) ? "" : " And ") + exp;
			}
            if (String.IsNullOrEmpty(entitySearch))
                entitySearch = "true";
            var returnResult = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(entitySearch, parameters.ToArray()).Select(entity0 => new LcfOperacaoFinalidade {
                DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE, 
                IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE
            });
            return returnResult;
        }
    }

#region CUSTOM_CODE
    public partial class EstoqueCalculoDomainService
    {
        #region Methods

        /// <summary>
        /// Builds the SKU balance query the same way as the operation-purpose lookups, then narrows
        /// it further through SetStkSaldoSkuBusinessFilter.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySearch = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            // The replaced list is kept in its own variable because only it feeds the predicate
            // builder. The business filter below gets entitySearchList, which is why that filter
            // matches both plain property names and table-qualified column names.
            var replacedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkSaldoSku), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearchList, ref entitySearch, parameters, "", "it", 0);
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                var exp = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(exp))
                    entitySearch += (String.IsNullOrEmpty(entitySearch) ? "" : " And ") + exp;
            }
            if (String.IsNullOrEmpty(entitySearch))
                entitySearch = "true";
            // Projects four columns into StkSaldoSku. The business filter runs on this projected
            // query, so its predicates refer to the projected property names.
            var returnResult = this.DbContext.STK_SALDO_SKU.Where(entitySearch, parameters.ToArray()).Select(entity0 => new StkSaldoSku
            {
                DataAjuste = entity0.DATA_AJUSTE,
                IdSku = entity0.ID_SKU,
                IdStkDeposito = entity0.ID_STK_DEPOSITO,
                IdStkSaldoSku = entity0.ID_STK_SALDO_SKU
            });
            // The query is passed by ref, so the variable returned on the next line is the one the
            // filter rebuilt. With no matching criteria it comes back unchanged.
            SetStkSaldoSkuBusinessFilter(ref returnResult, entitySearchList);
            return returnResult;
        }

        /// <summary>
        /// Same steps as GetStkSaldoSkuByEntitySearch, including the business filter applied to the
        /// projected query.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySearch = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var replacedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkSaldoSku), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearchList, ref entitySearch, parameters, "", "it", 0);
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                var exp = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(exp))
                    entitySearch += (String.IsNullOrEmpty(entitySearch) ? "" : " And ") + exp;
            }
            if (String.IsNullOrEmpty(entitySearch))
                entitySearch = "true";
            var returnResult = this.DbContext.STK_SALDO_SKU.Where(entitySearch, parameters.ToArray()).Select(entity0 => new StkSaldoSku
            {
                DataAjuste = entity0.DATA_AJUSTE,
                IdSku = entity0.ID_SKU,
                IdStkDeposito = entity0.ID_STK_DEPOSITO,
                IdStkSaldoSku = entity0.ID_STK_SALDO_SKU
            });
            SetStkSaldoSkuBusinessFilter(ref returnResult, entitySearchList);
            return returnResult;
        }
        
        /// <summary>
        /// Reads each StkSaldoSku criteria entry as a flat Expressions list in which a Field item
        /// is followed by an Operator item and a Value item. Each recognised triple adds one Where
        /// to the query. For example, Field IdSku, Operator "&gt;=", Value 10 adds r.IdSku &gt;=
        /// 10. Triples stack as AND, so a &gt;= 10 triple plus a &lt; 20 triple keeps ids 10 to 19.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        void SetStkSaldoSkuBusinessFilter(ref IQueryable<StkSaldoSku> query, List<EntitySearch> entitySearchList)
        {
            // An empty criteria list skips all work and leaves the caller's query as it was.
            if (entitySearchList.Count > 0)
            {
                // Only entries whose EntityName is exactly "StkSaldoSku" are read; entries for
                // other entities pass through untouched.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkSaldoSku"))
                {
                    // A Field item matches by either the property name or the table-qualified
                    // column name.
                    foreach (var fieldFilter in entitySearch.Expressions.Where(e =>
                        e.Name == "Field" && (e.Value.ToString() == "IdSku" ||
                        e.Value.ToString() == "STK_SALDO_SKU.ID_SKU")))
                    {
                        // The position of the Field item locates its Operator and Value
                        // neighbours.
                        int index = entitySearch.Expressions.IndexOf(fieldFilter);
                        // Requires two more items after the Field item; a Field near the end of
                        // the list is skipped instead of indexing past the end.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Both neighbours must have the expected names; any other layout is
                            // skipped without adding a predicate.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var @operator = entitySearch.Expressions[index + 1].Value.ToString();
                                var obj = entitySearch.Expressions[index + 2].Value;
                                // A null or empty value moves on to the next Field item without
                                // narrowing the query.
                                if (obj.IsNullOrEmpty()) continue;
                                // An operator string not listed below falls out of the switch, and
                                // that triple adds nothing.
                                switch (@operator)
                                {
                                    case "==":
                                        // The value is unboxed into its own int local so the
                                        // lambda compares int with int. Each case declares a
                                        // separately named local for its lambda to capture.
                                        var tmpIdSku1 = (int)obj;
                                        query = query.Where(r => r.IdSku == tmpIdSku1);
                                        // continue goes on to the next matching Field item, which
                                        // lets several conditions on IdSku pile up.
                                        continue;
                                    case "!=":
                                        var tmpIdSku2 = (int)obj;
                                        query = query.Where(r => r.IdSku != tmpIdSku2);
                                        continue;
                                    case "<":
                                        var tmpIdSku3 = (int)obj;
                                        query = query.Where(r => r.IdSku < tmpIdSku3);
                                        continue;
                                    case "<=":
                                        var tmpIdSku4 = (int)obj;
                                        query = query.Where(r => r.IdSku <= tmpIdSku4);
                                        continue;
                                    case ">":
                                        var tmpIdSku5 = (int)obj;
                                        query = query.Where(r => r.IdSku > tmpIdSku5);
                                        continue;
                                    case ">=":
                                        var tmpIdSku6 = (int)obj;
                                        query = query.Where(r => r.IdSku >= tmpIdSku6);
                                        continue;
                                }
                            }
                        }
                    }
                    // Same triple scan as above, this time for the deposit id, under either its
                    // property name or its qualified column name.
                    foreach (var fieldFilter in entitySearch.Expressions.Where(e =>
                        e.Name == "Field" && (e.Value.ToString() == "IdStkDeposito" ||
                        e.Value.ToString() == "STK_SALDO_SKU.ID_STK_DEPOSITO")))
                    {
                        int index = entitySearch.Expressions.IndexOf(fieldFilter);
                        // Same bounds check as for IdSku: the Operator and Value items must exist
                        // after the Field item.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var @operator = entitySearch.Expressions[index + 1].Value.ToString();
                                var obj = entitySearch.Expressions[index + 2].Value;
                                // Empty values add no deposit condition.
                                if (obj.IsNullOrEmpty()) continue;
                                switch (@operator)
                                {
                                    case "==":
                                        // Each deposit comparison is applied as its own Where,
                                        // ANDed with any earlier IdSku or deposit conditions. For
                                        // example, IdStkDeposito == 3 keeps only rows of deposit
                                        // 3.
                                        var tmpIdStkDeposito1 = (int)obj;
                                        query = query.Where(r => r.IdStkDeposito == tmpIdStkDeposito1);
                                        continue;
                                    case "!=":
                                        var tmpIdStkDeposito2 = (int)obj;
                                        query = query.Where(r => r.IdStkDeposito != tmpIdStkDeposito2);
                                        continue;
                                    case "<":
                                        var tmpIdStkDeposito3 = (int)obj;
                                        query = query.Where(r => r.IdStkDeposito < tmpIdStkDeposito3);
                                        continue;
                                    case "<=":
                                        var tmpIdStkDeposito4 = (int)obj;
                                        query = query.Where(r => r.IdStkDeposito <= tmpIdStkDeposito4);
                                        continue;
                                    case ">":
                                        var tmpIdStkDeposito5 = (int)obj;
                                        query = query.Where(r => r.IdStkDeposito > tmpIdStkDeposito5);
                                        continue;
                                    case ">=":
                                        var tmpIdStkDeposito6 = (int)obj;
                                        query = query.Where(r => r.IdStkDeposito >= tmpIdStkDeposito6);
                                        continue;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
#endregion

#region CUSTOM_CODE
    public partial class EstoqueCalculoDomainService
    {
        #region Methods

        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvAtendimento> GetLjvAtendimentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<LjvAtendimento> newResult = new List<LjvAtendimento>();
            return newResult;
        }

        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvAtendimento> GetLjvAtendimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<LjvAtendimento> newResult = new List<LjvAtendimento>();
            return newResult;
        }
        #endregion
    }
#endregion

#region CUSTOM_CODE
    public partial class EstoqueCalculoDomainService
    {
        #region Methods

        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvAtendimentoItem> GetLjvAtendimentoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<LjvAtendimentoItem> newResult = new List<LjvAtendimentoItem>();
            return newResult;
		}

        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvAtendimentoItem> GetLjvAtendimentoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<LjvAtendimentoItem> newResult = new List<LjvAtendimentoItem>();
            return newResult;
		}
        #endregion
    }
#endregion
}
