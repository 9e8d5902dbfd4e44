/*
 * Builds deferred queries over attribute definitions whose LX_TABELA_ATRIBUTO is 1, projecting
 * each row into a TcsAtributoDefinicao. Each public method deserializes a list of EntitySearch
 * filters, turns it and an optional expression string into one Entity SQL predicate with a shared
 * parameter list, and applies that to the DbContext set. It then projects the rows and passes the
 * projection to SetTcsAtributoDefinicaoBusinessFilter, which adds LINQ predicates on
 * IdAtributoDefinicaoSuperior. The two public methods have identical bodies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    public partial class AtributoDomainService : DomainService, IDataServiceContext
    {
        #region TcsAtributo

        [Ignore()]
        public IQueryable<TcsAtributoDefinicao> GetTcsAtributoDefinicaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string gives an empty list, so the later steps run with
            // no caller filters instead of trying to deserialize nothing.
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string resultEntitySql = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Runs before translation, so the Entity SQL below and the business filter at the end
            // both work from the list as adjusted against GetExcludedFilters.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // The key-mapped copy feeds only the Entity SQL builder; the unmapped entitySearchList
            // is kept for the business filter, which matches on property or column names.
            List<EntitySearch> entitySearchFilterDataKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsAtributoDefinicao));

            // Writes the predicate text into resultEntitySql through ref and appends its
            // parameters to objectParameterList.
            DbContextExtensions.GetEntityQueryExpression(entitySearchFilterDataKeyList, ref resultEntitySql, objectParameterList);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same parameter list, so parameters from both sources reach the
                // single Where call together.
                string jExpressionResultEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameterList);
                // " And " is inserted only when the first part has text, so "A" and "B" become "A
                // And B", while "" and "B" give just "B".
                if (!jExpressionResultEntitySql.IsNullOrEmpty())
                    resultEntitySql += (resultEntitySql.IsNullOrEmpty() ? "" : " And ") + jExpressionResultEntitySql;
            }



            // With no filter text at all, "true" keeps the Where call valid and matches every row.
            if (resultEntitySql.IsNullOrEmpty()) { resultEntitySql = "true"; }
            // The fixed LX_TABELA_ATRIBUTO == 1 condition is added after the caller's predicate,
            // so no caller filter can widen the result beyond that value. As a result,
            // LxTabelaAtributoName below works out to "Artigo" for every row returned.
            var baseQuery = DbContext.TCS_ATRIBUTO_DEFINICAO.Where(resultEntitySql, objectParameterList.ToArray()).Where(entity0 => (entity0.LX_TABELA_ATRIBUTO == 1));
            var query = baseQuery.Select(entity0 => new TcsAtributoDefinicao()
            {
                DescAtributoDefinicao = entity0.DESC_ATRIBUTO_DEFINICAO,
                DescResumidaAtributo = entity0.DESC_RESUMIDA_ATRIBUTO,
                IdAtributoDefinicaoSuperior = entity0.ID_ATRIBUTO_DEFINICAO_SUPERIOR,
                IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                LxTabelaAtributo = entity0.LX_TABELA_ATRIBUTO,
                LxTabelaAtributoName = ((int)(entity0.LX_TABELA_ATRIBUTO) == 1 ? "Artigo" : ((int)(entity0.LX_TABELA_ATRIBUTO) == 2 ? "Cliente" : ((int)(entity0.LX_TABELA_ATRIBUTO) == 4 ? "LOJA" : ((int)(entity0.LX_TABELA_ATRIBUTO) == 3 ? "Variante Sku" : ""))))
            });
            // Passed by ref so the helper can replace query with a further-filtered version.
            SetTcsAtributoDefinicaoBusinessFilter(ref query, entitySearchList);
            // Nothing has run against the database yet; the query executes only when the caller
            // enumerates it.
            return query;
        }

        [Ignore()]
        public IQueryable<TcsAtributoDefinicao> GetTcsAtributoDefinicaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string resultEntitySql = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> entitySearchFilterDataKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsAtributoDefinicao));

            DbContextExtensions.GetEntityQueryExpression(entitySearchFilterDataKeyList, ref resultEntitySql, objectParameterList);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionResultEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameterList);
                if (!jExpressionResultEntitySql.IsNullOrEmpty())
                    resultEntitySql += (resultEntitySql.IsNullOrEmpty() ? "" : " And ") + jExpressionResultEntitySql;
            }



            if (resultEntitySql.IsNullOrEmpty()) { resultEntitySql = "true"; }
            // Same fixed restriction and projection as the first method.
            var baseQuery = DbContext.TCS_ATRIBUTO_DEFINICAO.Where(resultEntitySql, objectParameterList.ToArray()).Where(entity0 => (entity0.LX_TABELA_ATRIBUTO == 1));
            var query = baseQuery.Select(entity0 => new TcsAtributoDefinicao()
            {
                DescAtributoDefinicao = entity0.DESC_ATRIBUTO_DEFINICAO,
                DescResumidaAtributo = entity0.DESC_RESUMIDA_ATRIBUTO,
                IdAtributoDefinicaoSuperior = entity0.ID_ATRIBUTO_DEFINICAO_SUPERIOR,
                IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                LxTabelaAtributo = entity0.LX_TABELA_ATRIBUTO,
                LxTabelaAtributoName = ((int)(entity0.LX_TABELA_ATRIBUTO) == 1 ? "Artigo" : ((int)(entity0.LX_TABELA_ATRIBUTO) == 2 ? "Cliente" : ((int)(entity0.LX_TABELA_ATRIBUTO) == 4 ? "LOJA" : ((int)(entity0.LX_TABELA_ATRIBUTO) == 3 ? "Variante Sku" : ""))))
            });
            SetTcsAtributoDefinicaoBusinessFilter(ref query, entitySearchList);
            return query;
        }

        /// <summary>
        /// Looks for entries whose EntityName is "TcsAtributoDefinicao" and, within them, for Field
        /// expressions naming the parent id as a property or as a column. It reads each match as a
        /// Field, Operator, Value triple and appends a Where clause. Because each match reassigns
        /// query, several matches are combined with AND.
        /// </summary>
        [Ignore()]
        private void SetTcsAtributoDefinicaoBusinessFilter(ref IQueryable<TcsAtributoDefinicao> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves query unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "TcsAtributoDefinicao"))
                {
                    foreach (EntitySearchExpression exp in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtributoDefinicaoSuperior" || e.Value.ToString() == "TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO_SUPERIOR")))
                    {
                        // IndexOf gives the position of the first element equal to exp; the
                        // operator and value are expected in the next two slots.
                        var idx = entity.Expressions.IndexOf(exp);
                        // Needs two more elements after the field. For example, with Count 5 and
                        // idx 3, 5 is not less than 5, so the match is skipped.
                        if (idx + 2 < entity.Expressions.Count)
                        {
                            // The neighbours must be named Operator and Value in that order, or
                            // the field is ignored.
                            if (entity.Expressions[idx + 1].Name == "Operator" && entity.Expressions[idx + 2].Name == "Value")
                            {
                                string tmpOperator = entity.Expressions[idx + 1].Value.ToString();
                                object tmpValue = entity.Expressions[idx + 2].Value;

                                // A null or empty value skips this field without filtering.
                                if (tmpValue.IsNullOrEmpty()) { continue; }

                                // Operators other than the six listed fall through and add no
                                // predicate.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // The unboxing cast succeeds only for a boxed int or null;
                                        // any other boxed type, such as long or string, throws
                                        // InvalidCastException.
                                        var tmpIdAtributoDefinicaoSuperior1 = (int?)tmpValue;
                                        // The value is copied into a local so the lambda captures
                                        // a fixed value that the provider can pass as a query
                                        // parameter.
                                        query = query.Where(r => r.IdAtributoDefinicaoSuperior == tmpIdAtributoDefinicaoSuperior1);
                                        break;
                                    case "!=":
                                        var tmpIdAtributoDefinicaoSuperior2 = (int?)tmpValue;
                                        query = query.Where(r => r.IdAtributoDefinicaoSuperior != tmpIdAtributoDefinicaoSuperior2);
                                        break;
                                    case "<":
                                        var tmpIdAtributoDefinicaoSuperior3 = (int?)tmpValue;
                                        query = query.Where(r => r.IdAtributoDefinicaoSuperior < tmpIdAtributoDefinicaoSuperior3);
                                        break;
                                    case "<=":
                                        var tmpIdAtributoDefinicaoSuperior4 = (int?)tmpValue;
                                        query = query.Where(r => r.IdAtributoDefinicaoSuperior <= tmpIdAtributoDefinicaoSuperior4);
                                        break;
                                    case ">":
                                        var tmpIdAtributoDefinicaoSuperior5 = (int?)tmpValue;
                                        query = query.Where(r => r.IdAtributoDefinicaoSuperior > tmpIdAtributoDefinicaoSuperior5);
                                        break;
                                    case ">=":
                                        var tmpIdAtributoDefinicaoSuperior6 = (int?)tmpValue;
                                        query = query.Where(r => r.IdAtributoDefinicaoSuperior >= tmpIdAtributoDefinicaoSuperior6);
                                        break;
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
