/*
 * Turns a serialized list of search criteria into Entity Framework queries over several entity
 * sets. Each paged method follows the same steps. It deserializes the list, adjusts it against the
 * excluded filters and maps field names onto the target type. It then builds an Entity SQL
 * where-clause with its parameters, optionally appends a second clause from jEntitySearch, orders
 * by key, projects into the service's own entity type and applies Skip and Take. Each counting
 * method builds the clause from the list alone, so its total can differ from the paged set when
 * jEntitySearch adds a condition. A private helper narrows an LjvAtendimentoItem query directly
 * from Field, Operator and Value entries in the list.
 */
using System;
using System.Collections.Generic;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using BeltaroOperacional = Beltaro.Operacional.BM.BeltaroOperacional;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    // Implements application logic using the BeltaroOperacional context.
	public partial class EstoqueCalculoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Narrows query using the entries in entitySearchList whose entity name is
        /// LjvAtendimentoItem. A selected expression must be a Field whose value is the property
        /// name or "0", followed immediately by an Operator and a Value expression. The Where calls
        /// chain, so each matching triple adds an AND condition: for example, Field=IdSku,
        /// Operator="&gt;=", Value=100 yields r.IdSku &gt;= 100. An empty list, a missing pair, an
        /// empty value or an operator absent from the switch leaves the query unchanged.
        /// </summary>
        [Ignore]
        private void SetLjvAtendimentoItemBusinessFilter(ref IQueryable<LjvAtendimentoItem> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int i;
                string expressionOperator;
                object expressionValue;
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == nameof(LjvAtendimentoItem)))
                {
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == nameof(LjvAtendimentoItem.IdSku) || e.Value.ToString() == "0")))
                    {
                        // IndexOf locates this Field entry so that its Operator and Value can be
                        // read from the next two positions.
                        i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Guards the lookahead, since both i + 1 and i + 2 must exist. For
                        // example, with four expressions and Field at index 2, the test is 4 < 4,
                        // which is false, so the entry is skipped.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[i + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[i + 2].Value;
                                // A value that IsNullOrEmpty reports as empty adds no condition,
                                // rather than becoming a filter for null.
                                if (expressionValue.IsNullOrEmpty()) continue;
                                switch (expressionOperator)
                                {
                                    case "==":
                                        // Each case copies the value into its own typed local,
                                        // declared inside the loop body, so the lambda captures
                                        // that iteration's value. expressionValue is declared
                                        // outside the loop and is overwritten by later iterations
                                        // before the deferred query runs. The cast is an unbox, so
                                        // the value must be a boxed int.
                                        int? tmpIdSku1 = (int?)expressionValue;
                                        query = query.Where(r => r.IdSku == tmpIdSku1);
                                        break;
                                    case "!=":
                                        int? tmpIdSku2 = (int?)expressionValue;
                                        query = query.Where(r => r.IdSku != tmpIdSku2);
                                        break;
                                    case "<":
                                        int? tmpIdSku3 = (int?)expressionValue;
                                        query = query.Where(r => r.IdSku < tmpIdSku3);
                                        break;
                                    case "<=":
                                        int? tmpIdSku4 = (int?)expressionValue;
                                        query = query.Where(r => r.IdSku <= tmpIdSku4);
                                        break;
                                    case ">":
                                        int? tmpIdSku5 = (int?)expressionValue;
                                        query = query.Where(r => r.IdSku > tmpIdSku5);
                                        break;
                                    case ">=":
                                        int? tmpIdSku6 = (int?)expressionValue;
                                        query = query.Where(r => r.IdSku >= tmpIdSku6);
                                        break;
                                }
                            }
                        }
                    }
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == nameof(LjvAtendimentoItem.IndicaBrinde) || e.Value.ToString() == "0")))
                    {
                        i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[i + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[i + 2].Value;
                                if (expressionValue.IsNullOrEmpty()) continue;
                                switch (expressionOperator)
                                {
                                    case "==":
                                        // Same pattern for the flag: only equality and inequality
                                        // apply, and the value must be a boxed bool for the unbox
                                        // to succeed.
                                        bool? tmpIndicaBrinde1 = (bool?)expressionValue;
                                        query = query.Where(r => r.IndicaBrinde == tmpIndicaBrinde1);
                                        break;
                                    case "!=":
                                        bool? tmpIndicaBrinde2 = (bool?)expressionValue;
                                        query = query.Where(r => r.IndicaBrinde != tmpIndicaBrinde2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns an empty list whatever the search string holds; the string is still deserialized
        /// when it is not null or empty.
        /// </summary>
        [Ignore]
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var cEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<StkRomaneioItem> test = new List<StkRomaneioItem>();
            return test;
        }
        /// <summary>
        /// Behaves like GetStkRomaneioItemByEntitySearch: an empty sequence for any input.
        /// </summary>
        [Ignore]
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var cEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<StkRomaneioItem> test = new List<StkRomaneioItem>();
            return test;
        }
        /// <summary>
        /// Builds the page of TbcFilial rows that the search selects. GetEntityQueryExpression
        /// fills whereClause and objectParameters together, so the parameter names used in the
        /// clause match the array later passed to Where.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFilial> GetPagedTbcFilial(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var cEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(cEntitySearchList, GetExcludedFilters());
            var filterList = EntitySearch.ReplaceFieldToFilterDataKey(cEntitySearchList, typeof(TbcFilial), true);
            DbContextExtensions.GetEntityQueryExpression(filterList, ref whereClause, objectParameters, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jResult = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                // The clause from jEntitySearch shares objectParameters and is joined with And
                // only when a base clause already exists, so an empty base clause leaves just
                // jResult.
                if (!jResult.IsNullOrEmpty()) whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jResult;
            }
            // The string overload of Where needs a predicate, so when no clause was built the
            // fallback "true" lets every row pass.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            // Ordering by ID_FILIAL_PFJ comes before Skip and Take because LINQ to Entities
            // requires a sorted sequence to page, and it keeps pages stable. For example, skip 20
            // and take 10 return the 21st to 30th rows by that key. The projection copies three
            // columns into TbcFilial.
            return DbContext.TBC_FILIAL.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.ID_FILIAL_PFJ).Select(entity0 => new TbcFilial { CodigoFilial = entity0.CODIGO_FILIAL, IdFilialPfj = entity0.ID_FILIAL_PFJ, NomeFilial = entity0.NOME_FILIAL }).Skip<TbcFilial>(skip).Take<TbcFilial>(take);
        }
        /// <summary>
        /// Counts rows against the same list-based clause as GetPagedTbcFilial but accepts no
        /// jEntitySearch. When a page is narrowed by that extra clause, this total can exceed what
        /// paging will reach.
        /// </summary>
        [Ignore]
        public int GetTbcFilialCounting(string serializedEntitySearch)
        {
            var cEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(cEntitySearchList, GetExcludedFilters());
            var filterList = EntitySearch.ReplaceFieldToFilterDataKey(cEntitySearchList, typeof(TbcFilial), true);
            DbContextExtensions.GetEntityQueryExpression(filterList, ref whereClause, objectParameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return DbContext.TBC_FILIAL.Where(whereClause, objectParameters.ToArray()).Select(entity => 1).Count();
        }
        /// <summary>
        /// Follows the same pipeline as GetPagedTbcFilial, but the query stays composable after
        /// projection into LjvLoja, so the business filter can add conditions on the projected
        /// properties before paging.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoja> GetPagedLjvLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var cEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(cEntitySearchList, GetExcludedFilters());
            var filterList = EntitySearch.ReplaceFieldToFilterDataKey(cEntitySearchList, typeof(LjvLoja), true);
            DbContextExtensions.GetEntityQueryExpression(filterList, ref whereClause, objectParameters, "");
            IQueryable<LjvLoja> query;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jResult = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!jResult.IsNullOrEmpty()) whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jResult;
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            query = DbContext.LJV_LOJA.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.ID_LOJA).Select(entity0 => new LjvLoja { CodLoja = entity0.COD_LOJA, IdFilialPfj = entity0.ID_FILIAL_PFJ, IdGpecon = entity0.ID_GPECON, IdLoja = entity0.ID_LOJA, IdStkDeposito = entity0.ID_STK_DEPOSITO });
            // This is composed before Skip and Take, so any condition it adds narrows the full
            // set. GetLjvLojaCounting does not reflect those conditions.
            SetLjvLojaBusinessFilter(ref query, cEntitySearchList);
            // Ordered again by IdLoja on the projected type, so that the sequence reaching Skip is
            // explicitly sorted after any Where calls the business filter appended.
            query = query.OrderBy(entity1 => entity1.IdLoja).Skip<LjvLoja>(skip).Take<LjvLoja>(take);
            return query;
        }
        /// <summary>
        /// Counts against the list-based clause only; jEntitySearch is not accepted here.
        /// </summary>
        [Ignore]
        public int GetLjvLojaCounting(string serializedEntitySearch)
        {
            var cEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(cEntitySearchList, GetExcludedFilters());
            var filterList = EntitySearch.ReplaceFieldToFilterDataKey(cEntitySearchList, typeof(LjvLoja), true);
            DbContextExtensions.GetEntityQueryExpression(filterList, ref whereClause, objectParameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return DbContext.LJV_LOJA.Where(whereClause, objectParameters.ToArray()).Select(entity => 1).Count();
        }
        /// <summary>
        /// Pages MvdDocumentoTipo rows with the same clause building as GetPagedTbcFilial, ordering
        /// by ID_DOCUMENTO_TIPO before Skip and Take and projecting three columns.
        /// </summary>
        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetPagedMvdDocumentoTipo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var cEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(cEntitySearchList, GetExcludedFilters());
            var filterList = EntitySearch.ReplaceFieldToFilterDataKey(cEntitySearchList, typeof(MvdDocumentoTipo), true);
            DbContextExtensions.GetEntityQueryExpression(filterList, ref whereClause, objectParameters, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jResult = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!jResult.IsNullOrEmpty()) whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jResult;
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return DbContext.MVD_DOCUMENTO_TIPO.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.ID_DOCUMENTO_TIPO).Select(entity0 => new MvdDocumentoTipo { DescDocumentoTipo = entity0.DESC_DOCUMENTO_TIPO, IdDocumentoTipo = entity0.ID_DOCUMENTO_TIPO, SiglaDocumentoTipo = entity0.SIGLA_DOCUMENTO_TIPO }).Skip<MvdDocumentoTipo>(skip).Take<MvdDocumentoTipo>(take);
        }
        /// <summary>
        /// Counts MvdDocumentoTipo rows matching the list-based clause; when no clause is built,
        /// the fallback to "true" counts every row.
        /// </summary>
        [Ignore]
        public int GetMvdDocumentoTipoCounting(string serializedEntitySearch)
        {
            var cEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(cEntitySearchList, GetExcludedFilters());
            var filterList = EntitySearch.ReplaceFieldToFilterDataKey(cEntitySearchList, typeof(MvdDocumentoTipo), true);
            DbContextExtensions.GetEntityQueryExpression(filterList, ref whereClause, objectParameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return DbContext.MVD_DOCUMENTO_TIPO.Where(whereClause, objectParameters.ToArray()).Select(entity => 1).Count();
        }
    }
}
