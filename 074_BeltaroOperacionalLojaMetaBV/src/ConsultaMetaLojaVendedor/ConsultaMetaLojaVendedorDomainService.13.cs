/*
 * Narrows a query of WLjvMetaComparaLojaVendedor rows by filters on PercAtingimentoReceita taken
 * from a list of search criteria. Each criterion with that entity name is scanned for a Field,
 * Operator, Value triple that names the percentage field, and each such triple adds one Where
 * clause. Because the query is passed by ref and reassigned, the clauses stack and must all hold
 * together.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation.
        /// </summary>
        [Ignore]
        private void SetWLjvMetaComparaLojaVendedorBusinessFilter(ref IQueryable<WLjvMetaComparaLojaVendedor> query, List<EntitySearch> entitySearchList) {
            if (entitySearchList.Count > 0) {
                List<EntitySearch> ltEntity = entitySearchList.Where(e => e.EntityName == "WLjvMetaComparaLojaVendedor").ToList();
                foreach (EntitySearch entity in ltEntity) {
                    // The field matches either by property name or by the SQL expression that
                    // computes realized over goal times 100, with a goal of 0 treated as 1.
                    List<EntitySearchExpression> ltField = entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PercAtingimentoReceita" || e.Value.ToString() == "(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)")).ToList();
                    foreach (EntitySearchExpression field in ltField) {
                        // The operator and value must sit in the two entries directly after the
                        // field, so the bounds check stops a triple cut off at the end of the
                        // list.
                        int indexField = entity.Expressions.IndexOf(field);
                        if (indexField + 2 < entity.Expressions.Count) {
                            if (entity.Expressions[indexField + 1].Name == "Operator" && entity.Expressions[indexField + 2].Name == "Value") {
                                string oper = entity.Expressions[indexField + 1].Value.ToString();
                                var val = entity.Expressions[indexField + 2].Value;
                                // A criterion with no value is skipped instead of filtering on
                                // null.
                                if (val.IsNullOrEmpty()) {
                                    continue;
                                }

                                // Any operator not listed adds no filter. Example: Field
                                // PercAtingimentoReceita, Operator ">=", Value 80m keeps only rows
                                // at 80 or above.
                                switch (oper) {
                                    case "==": // igual
                                        // The value must be a boxed decimal, since unboxing any
                                        // other numeric type throws InvalidCastException.
                                        decimal? tmpPercAtingimentoReceita1 = (decimal?)val;
                                        query = query.Where(r => r.PercAtingimentoReceita == tmpPercAtingimentoReceita1);
                                        break;
                                    case "!=": // diferente
                                        decimal? tmpPercAtingimentoReceita2 = (decimal?)val;
                                        query = query.Where(r => r.PercAtingimentoReceita != tmpPercAtingimentoReceita2);
                                        break;
                                    case "<": // menor
                                        decimal? tmpPercAtingimentoReceita3 = (decimal?)val;
                                        query = query.Where(r => r.PercAtingimentoReceita < tmpPercAtingimentoReceita3);
                                        break;
                                    case "<=": // menor ou igual
                                        decimal? tmpPercAtingimentoReceita4 = (decimal?)val;
                                        query = query.Where(r => r.PercAtingimentoReceita <= tmpPercAtingimentoReceita4);
                                        break;
                                    case ">": // maior
                                        decimal? tmpPercAtingimentoReceita5 = (decimal?)val;
                                        query = query.Where(r => r.PercAtingimentoReceita > tmpPercAtingimentoReceita5);
                                        break;
                                    case ">=": // maior ou igual
                                        decimal? tmpPercAtingimentoReceita6 = (decimal?)val;
                                        query = query.Where(r => r.PercAtingimentoReceita >= tmpPercAtingimentoReceita6);
                                        break;
                                }
                            }
                        }
                    }
                }

            }
        }
    }
}
