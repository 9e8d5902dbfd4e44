/*
 * Narrows a query over Cancelamento records on the server side of a WCF RIA Services domain
 * service, using search criteria that arrive as EntitySearch entries. Each entry for the
 * Cancelamento entity carries a flat Expressions list in which a Field item is followed by an
 * Operator item and then a Value item. The filter method scans that list once for each of three
 * numeric properties and appends one Where clause for each valid triple. The query is passed by
 * ref, so the caller keeps the composed query, and every added clause combines with the earlier
 * ones as a logical AND.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaOperacionalAtendimentoLojaDashDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext

    {
        /// <summary>
        /// The Ignore attribute stops RIA Services from treating this helper as a domain operation
        /// that clients could call.
        /// </summary>
        [IgnoreAttribute]
        private void SetCancelamentoBusinessFilter(ref IQueryable<Cancelamento> query, List<EntitySearch> entitySearchList)
        {
            // With an empty search list the query is left exactly as it was passed in.
            if (entitySearchList.Count > 0)
            {
                // Entries for any other entity name are skipped, so criteria meant for other
                // queries never reach this one.
                var entityFilters = entitySearchList.Where(e => e.EntityName == "Cancelamento");
                // These scratch variables are shared by all three property passes and are
                // overwritten for each matched Field.
                int currentSearch;
                string operatorValue;
                object valueValue;

                foreach (var entityFilter in entityFilters)
                {
                    // First pass, for NumeroCupons. A Field named LJV_ATENDIMENTO.VALOR_TOTAL also
                    // matches here and in both later passes, so one such criterion adds the same
                    // comparison to all three properties.
                    foreach (var pair in entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NumeroCupons" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL")))
                    {
                        // IndexOf gives the position of the matched Field, so the Operator and
                        // Value that follow it can be read by offset.
                        currentSearch = entityFilter.Expressions.IndexOf(pair);

                        // Both following items must exist. For example, a Field at index 3 needs a
                        // list of at least 6 items (5 < 6); with 5 items the triple is ignored.
                        if (currentSearch + 2 < entityFilter.Expressions.Count)
                        {
                           
                            // The items must appear in the order Field, Operator, Value; any other
                            // arrangement adds no clause.
                            if (entityFilter.Expressions[currentSearch + 1].Name == "Operator" && entityFilter.Expressions[currentSearch + 2].Name == "Value")
                            {
                                operatorValue = entityFilter.Expressions[currentSearch + 1].Value.ToString();
                                valueValue = entityFilter.Expressions[currentSearch + 2].Value;

                                // An empty criterion is skipped with continue, and the loop moves
                                // on to the next matching Field without filtering.
                                if ((valueValue).IsNullOrEmpty())
                                    continue;

                                // An operator string outside these six cases, such as "contains",
                                // matches no case and adds no clause.
                                switch (operatorValue)
                                {
                                    case "==":
                                        // The Value must be a boxed decimal. Unboxing another
                                        // type, such as a boxed int or double, throws
                                        // InvalidCastException.
                                        decimal? tmpNumeroCupons1 = (decimal?)valueValue;
                                        // The lambda captures a local instead of valueValue, so
                                        // the query keeps this value after the variable is reused.
                                        // Switch sections share one scope, so each case needs a
                                        // distinct name.
                                        query = query.Where(r => r.NumeroCupons == tmpNumeroCupons1);
                                        break;
                                    case "!=":
                                        decimal? tmpNumeroCupons2 = (decimal?)valueValue;
                                        query = query.Where(r => r.NumeroCupons != tmpNumeroCupons2);
                                        break;
                                    case "<":
                                        decimal? tmpNumeroCupons3 = (decimal?)valueValue;
                                        query = query.Where(r => r.NumeroCupons < tmpNumeroCupons3);
                                        break;
                                    case "<=":
                                        decimal? tmpNumeroCupons4 = (decimal?)valueValue;
                                        query = query.Where(r => r.NumeroCupons <= tmpNumeroCupons4);
                                        break;
                                    case ">":
                                        decimal? tmpNumeroCupons5 = (decimal?)valueValue;
                                        query = query.Where(r => r.NumeroCupons > tmpNumeroCupons5);
                                        break;
                                    case ">=":
                                        decimal? tmpNumeroCupons6 = (decimal?)valueValue;
                                        query = query.Where(r => r.NumeroCupons >= tmpNumeroCupons6);
                                        break;

                                }
                            }
                        }
                    }

                    // Second pass, for ValorTotal, following the same Field, Operator, Value rules
                    // as the NumeroCupons pass.
                    foreach (var pair in entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotal" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL")))
                    {
                        // The position is looked up again because this pass matches a different
                        // set of Field items from the first one.
                        currentSearch = entityFilter.Expressions.IndexOf(pair);

                        if (currentSearch + 2 < entityFilter.Expressions.Count)
                        {
                            if (entityFilter.Expressions[currentSearch + 1].Name == "Operator" && entityFilter.Expressions[currentSearch + 2].Name == "Value")
                            {
                                operatorValue = entityFilter.Expressions[currentSearch + 1].Value.ToString();
                                valueValue = entityFilter.Expressions[currentSearch + 2].Value;

                                // A blank value is skipped here as well, leaving ValorTotal
                                // unfiltered for this triple.
                                if ((valueValue).IsNullOrEmpty())
                                    continue;

                                switch (operatorValue)
                                {
                                    case "==":
                                        // Same unboxing rule: only a boxed decimal is accepted.
                                        decimal? tmpValorTotal1 = (decimal?)valueValue;
                                        query = query.Where(r => r.ValorTotal == tmpValorTotal1);
                                        break;
                                    case "!=":
                                        decimal? tmpValorTotal2 = (decimal?)valueValue;
                                        query = query.Where(r => r.ValorTotal != tmpValorTotal2);
                                        break;
                                    case "<":
                                        decimal? tmpValorTotal3 = (decimal?)valueValue;
                                        query = query.Where(r => r.ValorTotal < tmpValorTotal3);
                                        break;
                                    case "<=":
                                        decimal? tmpValorTotal4 = (decimal?)valueValue;
                                        query = query.Where(r => r.ValorTotal <= tmpValorTotal4);
                                        break;
                                    case ">":
                                        decimal? tmpValorTotal5 = (decimal?)valueValue;
                                        query = query.Where(r => r.ValorTotal > tmpValorTotal5);
                                        break;
                                    case ">=":
                                        decimal? tmpValorTotal6 = (decimal?)valueValue;
                                        query = query.Where(r => r.ValorTotal >= tmpValorTotal6);
                                        break;

                                }
                            }
                        }
                    }

                    // Third pass, for VlrTicketMedio. Clauses from all three passes stack, so one
                    // criterion on LJV_ATENDIMENTO.VALOR_TOTAL with ">" and 10 keeps only rows
                    // where all three properties exceed 10.
                    foreach (var pair in entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VlrTicketMedio" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL")))
                    {
                        currentSearch = entityFilter.Expressions.IndexOf(pair);

                        if (currentSearch + 2 < entityFilter.Expressions.Count)
                        {
                            if (entityFilter.Expressions[currentSearch + 1].Name == "Operator" && entityFilter.Expressions[currentSearch + 2].Name == "Value")
                            {
                                operatorValue = entityFilter.Expressions[currentSearch + 1].Value.ToString();
                                valueValue = entityFilter.Expressions[currentSearch + 2].Value;

                                // A blank value skips this triple, leaving VlrTicketMedio
                                // unfiltered by it.
                                if ((valueValue).IsNullOrEmpty())
                                    continue;

                                switch (operatorValue)
                                {
                                    case "==":
                                        // Same unboxing rule: only a boxed decimal is accepted.
                                        decimal? tmpVlrTicketMedio1 = (decimal?)valueValue;
                                        // In C# a comparison with a null decimal? is false (and ==
                                        // null matches only nulls), so rows with no VlrTicketMedio
                                        // drop out under any ordering operator.
                                        query = query.Where(r => r.VlrTicketMedio == tmpVlrTicketMedio1);
                                        break;
                                    case "!=":
                                        decimal? tmpVlrTicketMedio2 = (decimal?)valueValue;
                                        query = query.Where(r => r.VlrTicketMedio != tmpVlrTicketMedio2);
                                        break;
                                    case "<":
                                        decimal? tmpVlrTicketMedio3 = (decimal?)valueValue;
                                        query = query.Where(r => r.VlrTicketMedio < tmpVlrTicketMedio3);
                                        break;
                                    case "<=":
                                        decimal? tmpVlrTicketMedio4 = (decimal?)valueValue;
                                        query = query.Where(r => r.VlrTicketMedio <= tmpVlrTicketMedio4);
                                        break;
                                    case ">":
                                        decimal? tmpVlrTicketMedio5 = (decimal?)valueValue;
                                        query = query.Where(r => r.VlrTicketMedio > tmpVlrTicketMedio5);
                                        break;
                                    case ">=":
                                        decimal? tmpVlrTicketMedio6 = (decimal?)valueValue;
                                        query = query.Where(r => r.VlrTicketMedio >= tmpVlrTicketMedio6);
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
