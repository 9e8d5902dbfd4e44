/*
 * Narrows a query over VResumoVendas_OperacaoVenda rows using search criteria given as a list of
 * EntitySearch objects, and returns the narrowed query through the ref parameter. Only entries
 * whose EntityName is "VResumoVendas_OperacaoVenda" are read. In each of them, the expression list
 * is scanned for Field entries that name one of three decimal columns, and each such entry must be
 * followed directly by an Operator entry and then a Value entry. Every valid triplet appends one
 * Where clause, so all matched criteria combine with AND. The query is only composed here and is
 * not executed; it runs when whoever receives it enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;

// usings personalizados
using Beltaro.Data;
using Beltaro.LinqExtensions;
using System.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region Business Overriding Methods

        /// <summary>
        /// Aplica os filtros de negócio da pesquisa aos campos da consulta.
        /// </summary>
        [Ignore]
        private void SetVResumoVendas_OperacaoVendaBusinessFilter(ref IQueryable<VResumoVendas_OperacaoVenda> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged. The list itself must not be null, because
            // reading Count on null throws NullReferenceException.
            if (entitySearchList.Count > 0)
            {
                #region VResumoVendas_OperacaoVenda

                // All three field sections below share this variable, but each one assigns it
                // again before reading it, so no value carries over from one section to the next.
                int index;
                // More than one EntitySearch entry may exist for this entity. Each one adds its
                // filters on top of those already applied, which narrows the same query further.
                foreach (EntitySearch entitySearchFilter in entitySearchList.Where(e => e.EntityName == "VResumoVendas_OperacaoVenda"))
                {
                    #region Field QtdeItemVendaMenosDevolucao

                    //Recuperando apenas os campos que estão sendo utilizados no filtro
                    foreach (EntitySearchExpression entitySearchExpression in entitySearchFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVendaMenosDevolucao" || e.Value.ToString() == "0")))
                    {
                        // The Field entry's position is needed because its operator and value are
                        // not stored on the entry itself. They sit in the next two entries of the
                        // same list.
                        index = entitySearchFilter.Expressions.IndexOf(entitySearchExpression);

                        //Validando os campos posteriores: operador e valor do campo.
                        if (index + 2 < entitySearchFilter.Expressions.Count)
                        {
                            // Example: Expressions [Field "0", Operator "==", Value 5m] gives
                            // index 0, and 0+2 < 3 holds. The names match, so only rows whose
                            // QtdeItemVendaMenosDevolucao equals 5 are kept. If only Field and
                            // Operator are present (Count 2), 2 < 2 fails and the criterion is
                            // dropped without any error.
                            if (entitySearchFilter.Expressions[index + 1].Name == "Operator" &&
                                entitySearchFilter.Expressions[index + 2].Name == "Value")
                            {
                                //Obtendo o operador e o valor do campo para a expressão
                                string filterOperator = entitySearchFilter.Expressions[index + 1].Value.ToString();
                                // The value stays typed as object here. It becomes decimal? only
                                // inside the case that the operator selects.
                                object filterValue = entitySearchFilter.Expressions[index + 2].Value;

                                //Realiza a comparação do Field de acordo com o operador utilizado
                                if (!filterValue.IsNullOrEmpty())
                                {
                                    // Matching on the operator is exact and case-sensitive. Any
                                    // other string, such as "<>" or "=", matches no case, and with
                                    // no default section it adds no filter.
                                    switch (filterOperator)
                                    {
                                        case "==":
                                            // Unboxing to decimal? works only when the value is a
                                            // boxed decimal. A boxed int, double or string here
                                            // throws InvalidCastException instead of being
                                            // converted.
                                            decimal? tmpQtdeItemVendaMenosDevolucao1 = (decimal?)filterValue;
                                            // Casting into a typed local first means the lambda
                                            // captures a decimal? variable. The expression tree
                                            // then compares against that captured value and does
                                            // not carry the cast from object.
                                            query = query.Where(r => r.QtdeItemVendaMenosDevolucao == tmpQtdeItemVendaMenosDevolucao1);
                                            break;
                                        case "!=":
                                            // Every case declares a local with a different number
                                            // because all sections of a switch share one scope,
                                            // and reusing a name would not compile.
                                            decimal? tmpQtdeItemVendaMenosDevolucao2 = (decimal?)filterValue;
                                            query = query.Where(r => r.QtdeItemVendaMenosDevolucao != tmpQtdeItemVendaMenosDevolucao2);
                                            break;
                                        case "<":
                                            decimal? tmpQtdeItemVendaMenosDevolucao3 = (decimal?)filterValue;
                                            // The comparison uses C# lifted-operator rules, so a
                                            // row whose QtdeItemVendaMenosDevolucao is null does
                                            // not satisfy <, <=, > or >=.
                                            query = query.Where(r => r.QtdeItemVendaMenosDevolucao < tmpQtdeItemVendaMenosDevolucao3);
                                            break;
                                        case "<=":
                                            decimal? tmpQtdeItemVendaMenosDevolucao4 = (decimal?)filterValue;
                                            query = query.Where(r => r.QtdeItemVendaMenosDevolucao <= tmpQtdeItemVendaMenosDevolucao4);
                                            break;
                                        case ">":
                                            decimal? tmpQtdeItemVendaMenosDevolucao5 = (decimal?)filterValue;
                                            query = query.Where(r => r.QtdeItemVendaMenosDevolucao > tmpQtdeItemVendaMenosDevolucao5);
                                            break;
                                        case ">=":
                                            decimal? tmpQtdeItemVendaMenosDevolucao6 = (decimal?)filterValue;
                                            query = query.Where(r => r.QtdeItemVendaMenosDevolucao >= tmpQtdeItemVendaMenosDevolucao6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region Field ValorLiquidoVenda

                    //Recuperando apenas os campos que estão sendo utilizados no filtro
                    foreach (EntitySearchExpression entitySearchExpression in entitySearchFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoVenda" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")))
                    {
                        // This section uses the same Field, Operator, Value scheme for
                        // ValorLiquidoVenda. The field can be named by the property name or by the
                        // column-style name "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA".
                        index = entitySearchFilter.Expressions.IndexOf(entitySearchExpression);

                        //Validando os campos posteriores: operador e valor do campo.
                        if (index + 2 < entitySearchFilter.Expressions.Count)
                        {
                            // Both names must match exactly. A Field entry followed by anything
                            // else, for example a second Field, is skipped, and its neighbours are
                            // then judged only by their own positions.
                            if (entitySearchFilter.Expressions[index + 1].Name == "Operator" &&
                                entitySearchFilter.Expressions[index + 2].Name == "Value")
                            {
                                //Obtendo o operador e o valor do campo para a expressão
                                string filterOperator = entitySearchFilter.Expressions[index + 1].Value.ToString();
                                // The value may have been checked earlier against another field,
                                // because each section scans the whole expression list again from
                                // the start.
                                object filterValue = entitySearchFilter.Expressions[index + 2].Value;

                                //Realiza a comparação do Field de acordo com o operador utilizado
                                if (!filterValue.IsNullOrEmpty())
                                {
                                    // Example: [Field "ValorLiquidoVenda", Operator ">=", Value
                                    // 100m] gives index 0 and adds r.ValorLiquidoVenda >= 100, so
                                    // a row with 99.90 is excluded and one with 100.00 is kept.
                                    switch (filterOperator)
                                    {
                                        case "==":
                                            decimal? tmpValorLiquidoVenda1 = (decimal?)filterValue;
                                            // The same rule applies here: filterValue must be a
                                            // boxed decimal, because this cast throws on other
                                            // numeric types.
                                            query = query.Where(r => r.ValorLiquidoVenda == tmpValorLiquidoVenda1);
                                            break;
                                        case "!=":
                                            decimal? tmpValorLiquidoVenda2 = (decimal?)filterValue;
                                            query = query.Where(r => r.ValorLiquidoVenda != tmpValorLiquidoVenda2);
                                            break;
                                        case "<":
                                            decimal? tmpValorLiquidoVenda3 = (decimal?)filterValue;
                                            query = query.Where(r => r.ValorLiquidoVenda < tmpValorLiquidoVenda3);
                                            break;
                                        case "<=":
                                            decimal? tmpValorLiquidoVenda4 = (decimal?)filterValue;
                                            query = query.Where(r => r.ValorLiquidoVenda <= tmpValorLiquidoVenda4);
                                            break;
                                        case ">":
                                            decimal? tmpValorLiquidoVenda5 = (decimal?)filterValue;
                                            query = query.Where(r => r.ValorLiquidoVenda > tmpValorLiquidoVenda5);
                                            break;
                                        case ">=":
                                            decimal? tmpValorLiquidoVenda6 = (decimal?)filterValue;
                                            query = query.Where(r => r.ValorLiquidoVenda >= tmpValorLiquidoVenda6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region Field ValorLiquidoVendaMenosDevolucao

                    //Recuperando apenas os campos que estão sendo utilizados no filtro
                    foreach (EntitySearchExpression entitySearchExpression in entitySearchFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoVendaMenosDevolucao" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")))
                    {
                        // This third and last field section covers
                        // ValorLiquidoVendaMenosDevolucao. A criterion for this entity that names
                        // a field outside the three sections is ignored.
                        index = entitySearchFilter.Expressions.IndexOf(entitySearchExpression);

                        //Validando os campos posteriores: operador e valor do campo.
                        if (index + 2 < entitySearchFilter.Expressions.Count)
                        {
                            // Each triplet is checked on its own. Two triplets for this field,
                            // such as > 10 and < 50, both apply and together keep only values
                            // strictly between 10 and 50.
                            if (entitySearchFilter.Expressions[index + 1].Name == "Operator" &&
                                entitySearchFilter.Expressions[index + 2].Name == "Value")
                            {
                                //Obtendo o operador e o valor do campo para a expressão
                                string filterOperator = entitySearchFilter.Expressions[index + 1].Value.ToString();
                                // A null or empty value leaves the Field entry with no effect,
                                // because the IsNullOrEmpty check below skips it.
                                object filterValue = entitySearchFilter.Expressions[index + 2].Value;

                                //Realiza a comparação do Field de acordo com o operador utilizado
                                if (!filterValue.IsNullOrEmpty())
                                {
                                    // The operator set and its handling here are the same as in
                                    // the two sections above. A new operator would have to be
                                    // added to every section for all fields to support it.
                                    switch (filterOperator)
                                    {
                                        case "==":
                                            decimal? tmpValorLiquidoVendaMenosDevolucao1 = (decimal?)filterValue;
                                            // Here the entry is compared with the captured
                                            // decimal? value. Under C# rules == matches no row
                                            // whose field is null, because the value itself cannot
                                            // be null at this point.
                                            query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao == tmpValorLiquidoVendaMenosDevolucao1);
                                            break;
                                        case "!=":
                                            decimal? tmpValorLiquidoVendaMenosDevolucao2 = (decimal?)filterValue;
                                            query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao != tmpValorLiquidoVendaMenosDevolucao2);
                                            break;
                                        case "<":
                                            decimal? tmpValorLiquidoVendaMenosDevolucao3 = (decimal?)filterValue;
                                            query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao < tmpValorLiquidoVendaMenosDevolucao3);
                                            break;
                                        case "<=":
                                            decimal? tmpValorLiquidoVendaMenosDevolucao4 = (decimal?)filterValue;
                                            query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao <= tmpValorLiquidoVendaMenosDevolucao4);
                                            break;
                                        case ">":
                                            decimal? tmpValorLiquidoVendaMenosDevolucao5 = (decimal?)filterValue;
                                            query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao > tmpValorLiquidoVendaMenosDevolucao5);
                                            break;
                                        case ">=":
                                            decimal? tmpValorLiquidoVendaMenosDevolucao6 = (decimal?)filterValue;
                                            // This is the last possible filter. The reassigned
                                            // query reaches the caller through the ref parameter
                                            // when the method returns.
                                            query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao >= tmpValorLiquidoVendaMenosDevolucao6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    #endregion
                }
                #endregion
            }
        }

        #endregion
    }
}
