/*
 * Narrows a query of OperadorCaixa rows using filter triples carried in a list of EntitySearch
 * objects. The method scans each search aimed at OperadorCaixa for Field entries that name
 * ValorItensValePresente or ValorMercadoriaServico, either by property name or by LJV_ATENDIMENTO
 * column name. It then reads the Operator and Value entries that must follow each Field. Each
 * well-formed triple adds a Where clause to the query passed by reference, so several conditions
 * combine as a logical AND, and the query is only composed here, not run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this helper out of the domain service's exposed operations.
        /// The caller's query variable is replaced with the filtered one through the ref parameter.
        /// </summary>
        [Ignore]
        private void SetOperadorCaixaBusinessFilter(ref IQueryable<OperadorCaixa> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is exactly OperadorCaixa are applied. Searches
                // for other entities are skipped here.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "OperadorCaixa"))
                {
                    // A filter is a run of three consecutive expressions: Field, Operator, Value.
                    // For example, [Field ValorItensValePresente, Operator "<", Value 50m] at
                    // positions 0 to 2 yields rows whose ValorItensValePresente is below 50.
                    foreach (var filterItem in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorItensValePresente" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filterItem);
                        // A Field too close to the end of the list to have both an Operator and a
                        // Value after it is skipped rather than indexed out of range.
                        if ((index + 2) >= entitySearch.Expressions.Count)
                        {
                            continue;
                        }

                        // If the two following entries are not Operator then Value, in that order,
                        // the Field is ignored.
                        if ((entitySearch.Expressions[index + 1].Name != "Operator") || (entitySearch.Expressions[index + 2].Name != "Value"))
                        {
                            continue;
                        }

                        var filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                        var filterValue = entitySearch.Expressions[index + 2].Value;
                        // A Value that IsNullOrEmpty reports as empty adds no condition, so a
                        // blank input means no filter.
                        if (filterValue.IsNullOrEmpty())
                        {
                            continue;
                        }

                        // Operators other than the six listed match no case and add no condition.
                        // Each case needs its own local because switch sections share one scope,
                        // and each lambda captures that local.
                        switch (filterOperator)
                        {
                            case "==":
                                // The unboxing cast to decimal? requires the Value to hold a
                                // decimal (or null).
                                decimal? tmpValorItensValePresente1 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorItensValePresente == tmpValorItensValePresente1);
                                break;
                            case "!=":
                                decimal? tmpValorItensValePresente2 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorItensValePresente != tmpValorItensValePresente2);
                                break;
                            case "<":
                                decimal? tmpValorItensValePresente3 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorItensValePresente < tmpValorItensValePresente3);
                                break;
                            case "<=":
                                decimal? tmpValorItensValePresente4 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorItensValePresente <= tmpValorItensValePresente4);
                                break;
                            case ">":
                                decimal? tmpValorItensValePresente5 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorItensValePresente > tmpValorItensValePresente5);
                                break;
                            case ">=":
                                decimal? tmpValorItensValePresente6 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorItensValePresente >= tmpValorItensValePresente6);
                                break;
                        }
                    }

                    // Same scan for ValorMercadoriaServico. For example, [Field
                    // ValorMercadoriaServico, Operator ">=", Value 100m] gives index 0, and 0 + 2
                    // = 2 is less than the count of 3. That adds ValorMercadoriaServico >= 100 on
                    // top of any gift-voucher condition above.
                    foreach (var filterItem in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMercadoriaServico" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")))
                    {
                        int index = entitySearch.Expressions.IndexOf(filterItem);
                        if ((index + 2) >= entitySearch.Expressions.Count)
                        {
                            continue;
                        }

                        if ((entitySearch.Expressions[index + 1].Name != "Operator") || (entitySearch.Expressions[index + 2].Name != "Value"))
                        {
                            continue;
                        }

                        var filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                        var filterValue = entitySearch.Expressions[index + 2].Value;
                        if (filterValue.IsNullOrEmpty())
                        {
                            continue;
                        }

                        // Operator handling mirrors the ValorItensValePresente switch, applied to
                        // ValorMercadoriaServico instead.
                        switch (filterOperator)
                        {
                            case "==":
                                decimal? tmpValorMercadoriaServico1 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorMercadoriaServico == tmpValorMercadoriaServico1);
                                break;
                            case "!=":
                                decimal? tmpValorMercadoriaServico2 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorMercadoriaServico != tmpValorMercadoriaServico2);
                                break;
                            case "<":
                                decimal? tmpValorMercadoriaServico3 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorMercadoriaServico < tmpValorMercadoriaServico3);
                                break;
                            case "<=":
                                decimal? tmpValorMercadoriaServico4 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorMercadoriaServico <= tmpValorMercadoriaServico4);
                                break;
                            case ">":
                                decimal? tmpValorMercadoriaServico5 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorMercadoriaServico > tmpValorMercadoriaServico5);
                                break;
                            case ">=":
                                decimal? tmpValorMercadoriaServico6 = (decimal?)filterValue;
                                query = query.Where(r => r.ValorMercadoriaServico >= tmpValorMercadoriaServico6);
                                break;
                        }
                    }

                }
            }
        }
    }
}
