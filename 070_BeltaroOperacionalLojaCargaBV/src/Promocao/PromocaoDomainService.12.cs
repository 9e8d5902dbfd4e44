/*
 * Narrows promotion queries using search criteria that a client sends as serialized EntitySearch
 * lists. The two private helpers each take a query by reference and add one Where clause for every
 * usable Field/Operator/Value triple aimed at a single property, so successive matches are ANDed
 * together. GetPrmPromocaoEscalaValoresByEntitySearch deserializes the criteria, turns them into a
 * where-string plus a parameter list, optionally appends a second filter expression, and projects
 * the matching rows into PrmPromocaoEscalaValores objects.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;

    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Representa um serviço de domínio que expõe operações para o projeto Beltaro.Operacional/Loja
    /// </summary>
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        #region Ignore methods

        /// <summary>
        /// Adds Url conditions to the query for searches whose EntityName is
        /// "DocMultimidiaPromocao"; the caller sees the narrowed query through the ref parameter,
        /// and an empty list leaves it unchanged.
        /// </summary>
        [Ignore]
        private void SetDocMultimidiaPromocaoBusinessFilter(ref IQueryable<DocMultimidiaPromocao> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "DocMultimidiaPromocao"))
                {
                    // The field may be named by its property name or by its table-qualified column
                    // path, and both forms are handled the same way.
                    foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Url" || e.Value.ToString() == "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL")))
                    {
                        // Each criterion is stored flat as three consecutive expressions, Field,
                        // Operator, Value, so the operator and value are found at offsets 1 and 2
                        // from the field.
                        int indexField = entitySearch.Expressions.IndexOf(fieldExpression);

                        // Skips a field that sits too close to the end of the list to be followed
                        // by both an operator and a value, which prevents an index out of range.
                        if (indexField + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexField + 1].Name == "Operator" && entitySearch.Expressions[indexField + 2].Name == "Value")
                            {
                                string tempOperator = entitySearch.Expressions[indexField + 1].Value.ToString();
                                object tempValue = entitySearch.Expressions[indexField + 2].Value;

                                // A null or empty value skips only this field, so the filter never
                                // compares Url against an empty string.
                                if (tempValue.IsNullOrEmpty())
                                    continue;
                                else if (tempOperator == "Like")
                                {
                                    // Turns a SQL-style Like pattern into a string method by where
                                    // its '%' wildcards sit. For example "%pdf%" becomes Contains
                                    // "pdf", "%pdf" becomes EndsWith "pdf", and "pdf" or "pdf%"
                                    // becomes StartsWith "pdf". Every '%' in the pattern is
                                    // removed.
                                    string tempLike = tempValue.ToString();

                                    if ((tempLike.Right(1)) == "%" && (tempLike.Left(1) == "%"))
                                    {
                                        tempLike = tempLike.Replace("%", "");
                                        tempOperator = "Contains";
                                    }
                                    else if (tempLike.Left(1) == "%")
                                    {
                                        tempLike = tempLike.Replace("%", "");
                                        tempOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        tempLike = tempLike.Replace("%", "");
                                        tempOperator = "StartsWith";
                                    }

                                    tempValue = tempLike;
                                }

                                // Operators outside these five cases, such as "<", add no
                                // condition and leave the query as it was.
                                switch (tempOperator)
                                {
                                    case "==":
                                        {
                                            // Each case copies the value into its own local, so
                                            // the lambda captures a fixed string rather than the
                                            // loop's changing tempValue.
                                            string tmpUrl = (string)tempValue;
                                            query = query.Where(r => r.Url == tmpUrl);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            string tmpUrl = (string)tempValue;
                                            query = query.Where(r => r.Url != tmpUrl);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            string tmpUrl = (string)tempValue;
                                            query = query.Where(r => r.Url.Contains(tmpUrl));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            string tmpUrl = (string)tempValue;
                                            query = query.Where(r => r.Url.StartsWith(tmpUrl));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            string tmpUrl = (string)tempValue;
                                            query = query.Where(r => r.Url.EndsWith(tmpUrl));
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like the Url filter but targets IdAtributo01 on "PrmPromocaoArtigoBrinde"
        /// searches, and it accepts equality, inequality and the four ordering comparisons.
        /// </summary>
        [Ignore]
        private void SetPrmPromocaoArtigoBrindeBusinessFilter(ref IQueryable<PrmPromocaoArtigoBrinde> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrmPromocaoArtigoBrinde"))
                {
                    // Matches either the property name or the table-qualified path of the
                    // ID_ATRIBUTO column.
                    foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtributo01" || e.Value.ToString() == "PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_ARTIGO_BRINDE_01.ID_ATRIBUTO")))
                    {
                        int indexField = entitySearch.Expressions.IndexOf(fieldExpression);

                        if (indexField + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexField + 1].Name == "Operator" && entitySearch.Expressions[indexField + 2].Name == "Value")
                            {
                                string tempOperator = entitySearch.Expressions[indexField + 1].Value.ToString();
                                object tempValue = entitySearch.Expressions[indexField + 2].Value;

                                // Empty values are skipped, so a blank value in a criterion never
                                // adds an IdAtributo01 condition.
                                if (tempValue.IsNullOrEmpty())
                                    continue;
                                else
                                {
                                    // The operator text is compared exactly. A "Like" or any other
                                    // operator not listed falls through and adds no condition for
                                    // this field.
                                    switch (tempOperator)
                                    {
                                        case "==":
                                            {
                                                // The unboxing cast to int? succeeds only when the
                                                // stored value is boxed as an int or is null.
                                                int? tmpIdAtributo01 = (int?)tempValue;
                                                query = query.Where(r => r.IdAtributo01 == tmpIdAtributo01);
                                            }
                                            break;
                                        case "!=":
                                            {
                                                int? tmpIdAtributo01 = (int?)tempValue;
                                                query = query.Where(r => r.IdAtributo01 != tmpIdAtributo01);
                                            }
                                            break;
                                        case "<":
                                            {
                                                int? tmpIdAtributo01 = (int?)tempValue;
                                                query = query.Where(r => r.IdAtributo01 < tmpIdAtributo01);
                                            }
                                            break;
                                        case "<=":
                                            {
                                                int? tmpIdAtributo01 = (int?)tempValue;
                                                query = query.Where(r => r.IdAtributo01 <= tmpIdAtributo01);
                                            }
                                            break;
                                        case ">":
                                            {
                                                int? tmpIdAtributo01 = (int?)tempValue;
                                                query = query.Where(r => r.IdAtributo01 > tmpIdAtributo01);
                                            }
                                            break;
                                        case ">=":
                                            {
                                                int? tmpIdAtributo01 = (int?)tempValue;
                                                query = query.Where(r => r.IdAtributo01 >= tmpIdAtributo01);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds a filtered and projected query over PRM_PROMOCAO_ESCALA_VALORES. The filter comes
        /// from serializedEntitySearch, ANDed with jEntitySearch when that is given. The returned
        /// query is not executed here.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty or null serialized string gives an empty criteria list, so the query ends
            // up with no filter and returns every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string tempEntityWhere = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Adjusts the criteria against this service's excluded filters before any field names
            // are translated.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            // Rewrites the field names in the criteria into the data keys of
            // PrmPromocaoEscalaValores. The rewritten list, and not the original, feeds the
            // where-string.
            List<EntitySearch> correctEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrmPromocaoEscalaValores), true);
            // Fills tempEntityWhere and parameterList by reference, so parameters referenced in
            // the string stay aligned with the list passed to Where.
            DbContextExtensions.GetEntityQueryExpression(correctEntityList, ref tempEntityWhere, parameterList, "");

            // The second filter format is translated against the same data model and adds its
            // values to the same parameterList, so both parts share one parameter set.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameterList);
                // Joins the two filter parts with " And " only when the first part is not empty,
                // which avoids a leading conjunction.
                if (!filterExpression.IsNullOrEmpty()) tempEntityWhere += (tempEntityWhere.IsNullOrEmpty() ? "" : " And ") + filterExpression;
            }

            // A literal "true" is used when no condition was built, so the string-based Where
            // still gets a valid expression and matches all rows.
            if (tempEntityWhere.IsNullOrEmpty())
                tempEntityWhere = "true";

            // The first Select pairs each row with its PRM_PROMOCAO_TIPO_OFERTA navigation entity.
            // IdPrmPromocaoTipoOferta is therefore read from that related entity rather than from
            // a column of the row itself. The second Select maps the columns onto the
            // PrmPromocaoEscalaValores properties, with casts that keep the nullable columns as
            // nullable values.
            return DbContext.PRM_PROMOCAO_ESCALA_VALORES.Where(tempEntityWhere, parameterList.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.PRM_PROMOCAO_TIPO_OFERTA }).Select(entity0 => new PrmPromocaoEscalaValores() { FatorPontuacaoComissao = (System.Decimal?)entity0.entity0.FATOR_PONTUACAO_COMISSAO, IdPrmPromocaoTipoOferta = (System.Int32)entity0.entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA, IdPromocaoEscala = (System.Int32)entity0.entity0.ID_PROMOCAO_ESCALA, PorcentagemDesconto = (System.Decimal?)entity0.entity0.PORCENTAGEM_DESCONTO, QtdeBrindeCupom = (System.Int16?)entity0.entity0.QTDE_BRINDE_CUPOM, QtdeMinima = (System.Int32?)entity0.entity0.QTDE_MINIMA, ValorDesconto = (System.Decimal?)entity0.entity0.VALOR_DESCONTO, ValorMinimo = (System.Decimal?)entity0.entity0.VALOR_MINIMO, ValorPontuacaoComissao = (System.Decimal?)entity0.entity0.VALOR_PONTUACAO_COMISSAO });
        }
    }
}
