/*
 * Narrows a query of StkRomaneioItemNovo rows using client-supplied search criteria on the
 * inventory adjustment domain service. The caller passes the query by reference and gets it back
 * with extra Where clauses. Each matching EntitySearch holds a flat list of expressions laid out
 * as Field, Operator and Value triples. For each of the fields Saldo, TotalAjusteEntrada,
 * TotalAjusteSaida and CodigoBarra, the method finds the triple, reads the operator and value, and
 * appends a predicate. Every predicate is chained onto the same query, so all criteria must hold
 * together. The query stays unexecuted and is only composed here.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public partial class InventarioAjusteItensDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
       
        /// <summary>
        /// IgnoreAttribute from RIA Services keeps this helper from being treated as a domain
        /// operation. It edits the caller's query in place through the ref parameter, so each Where
        /// added below is visible to the caller after return. An empty search list leaves the query
        /// unchanged.
        /// </summary>
        [IgnoreAttribute]
        private void SetStkRomaneioItemNovoBusinessFilter(ref IQueryable<StkRomaneioItemNovo> query, List<EntitySearch> entitySearchList)
        {
            // With no criteria at all there is nothing to compose, and the query reference is
            // returned exactly as received.
            if (entitySearchList.Count > 0)
            {
                // Only criteria addressed to this entity by its exact, case-sensitive name are
                // applied. Entries for other entities in the same list are ignored here, so one
                // list can carry filters for several entity types. ToList takes a snapshot before
                // the loop.
                List<EntitySearch> receiveFilter = entitySearchList.Where(e => e.EntityName == "StkRomaneioItemNovo").ToList();
                // Each matching EntitySearch adds its own predicates to the query. Two searches on
                // the same field both apply, for example Saldo > 10 from one and Saldo < 50 from
                // another give 10 < Saldo < 50.
                foreach (var filter in receiveFilter)
                {
                    #region expressoes filter
                    // These locals are reused by all four field sections below. Each section sets
                    // them again before reading them, so no value carries over from one field to
                    // the next.
                    int operatorPosition;
                    string sOperator;
                    object objValue;

                    //Saldo	
                    foreach (EntitySearchExpression itemSearchEpression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Saldo" || e.Value.ToString() == "0")))
                    {
                        // The Field entry's index locates the triple. The operator is expected at
                        // the next position and the value at the one after it. IndexOf returns the
                        // first position the list considers equal to this entry.
                        operatorPosition = filter.Expressions.IndexOf(itemSearchEpression);
                        // Ensures both following slots exist before indexing. With 5 expressions
                        // and the Field at index 2, 4 < 5 passes. With the Field at index 3, 5 < 5
                        // fails and the triple is skipped without error.
                        if ((operatorPosition + 2) < filter.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names, so a Field entry that
                            // is not followed by an Operator and then a Value is skipped silently.
                            if (filter.Expressions[operatorPosition + 1].Name == "Operator" & filter.Expressions[operatorPosition + 2].Name == "Value")
                            {
                                // The operator is compared as text below. Any text other than the
                                // six comparison symbols matches no case, and no predicate is
                                // added for this triple.
                                sOperator = filter.Expressions[operatorPosition + 1].Value.ToString();
                                // The value is kept as object here. It is unboxed to decimal only
                                // inside the chosen case.
                                objValue = filter.Expressions[operatorPosition + 2].Value;
                                // A value that IsNullOrEmpty reports as empty means no criterion,
                                // so the field is left unfiltered.
                                if (!objValue.IsNullOrEmpty())
                                {
                                    // An anonymous object holds one decimal slot per operator.
                                    // Every new instance below uses the same property names and
                                    // types in the same order, so the compiler gives them all one
                                    // type and reassigning the variable compiles. The variable is
                                    // declared inside the loop body, so each triple gets its own
                                    // captured variable. Because the query runs later, a predicate
                                    // from an earlier triple keeps its own value.
                                    var tmpSaldo = new
                                    {
                                        tmpSaldo1 = default(decimal),
                                        tmpSaldo2 = default(decimal),
                                        tmpSaldo3 = default(decimal),
                                        tmpSaldo4 = default(decimal),
                                        tmpSaldo5 = default(decimal),
                                        tmpSaldo6 = default(decimal)
                                    };

                                    // Exactly one case runs for each triple. It copies the value
                                    // into its own slot and appends the matching comparison to the
                                    // query.
                                    switch (sOperator)
                                    {
                                        case "==":
                                            // The cast is an unboxing conversion, so the Value
                                            // must be a boxed decimal. A boxed int or double here
                                            // throws InvalidCastException when the filter is
                                            // built, before any query runs.
                                            tmpSaldo = new
                                            {
                                                tmpSaldo1 = (decimal)objValue,
                                                tmpSaldo2 = tmpSaldo.tmpSaldo2,
                                                tmpSaldo3 = tmpSaldo.tmpSaldo3,
                                                tmpSaldo4 = tmpSaldo.tmpSaldo4,
                                                tmpSaldo5 = tmpSaldo.tmpSaldo5,
                                                tmpSaldo6 = tmpSaldo.tmpSaldo6
                                            };
                                            // The lambda reads a member of the captured local
                                            // rather than a constant. A LINQ provider therefore
                                            // sees a captured-variable member access, which it
                                            // usually sends as a parameter. For example, a value
                                            // of 25m adds a clause matching rows whose Saldo
                                            // equals 25.
                                            query = query.Where(r => r.Saldo == tmpSaldo.tmpSaldo1);
                                            break;
                                        case "!=":
                                            tmpSaldo = new
                                            {
                                                tmpSaldo1 = tmpSaldo.tmpSaldo1,
                                                tmpSaldo2 = (decimal)objValue,
                                                tmpSaldo3 = tmpSaldo.tmpSaldo3,
                                                tmpSaldo4 = tmpSaldo.tmpSaldo4,
                                                tmpSaldo5 = tmpSaldo.tmpSaldo5,
                                                tmpSaldo6 = tmpSaldo.tmpSaldo6
                                            };
                                            // For example, a value of 0m keeps only rows whose
                                            // Saldo is not zero.
                                            query = query.Where(r => r.Saldo != tmpSaldo.tmpSaldo2);
                                            break;
                                        case "<":
                                            tmpSaldo = new
                                            {
                                                tmpSaldo1 = tmpSaldo.tmpSaldo1,
                                                tmpSaldo2 = tmpSaldo.tmpSaldo2,
                                                tmpSaldo3 = (decimal)objValue,
                                                tmpSaldo4 = tmpSaldo.tmpSaldo4,
                                                tmpSaldo5 = tmpSaldo.tmpSaldo5,
                                                tmpSaldo6 = tmpSaldo.tmpSaldo6
                                            };
                                            // The comparison is strict, so a value of 10m excludes
                                            // rows with Saldo exactly 10.
                                            query = query.Where(r => r.Saldo < tmpSaldo.tmpSaldo3);
                                            break;
                                        case "<=":
                                            tmpSaldo = new
                                            {
                                                tmpSaldo1 = tmpSaldo.tmpSaldo1,
                                                tmpSaldo2 = tmpSaldo.tmpSaldo2,
                                                tmpSaldo3 = tmpSaldo.tmpSaldo3,
                                                tmpSaldo4 = (decimal)objValue,
                                                tmpSaldo5 = tmpSaldo.tmpSaldo5,
                                                tmpSaldo6 = tmpSaldo.tmpSaldo6
                                            };
                                            // Inclusive bound: with 10m, rows whose Saldo is 10 or
                                            // lower remain.
                                            query = query.Where(r => r.Saldo <= tmpSaldo.tmpSaldo4);
                                            break;
                                        case ">":
                                            tmpSaldo = new
                                            {
                                                tmpSaldo1 = tmpSaldo.tmpSaldo1,
                                                tmpSaldo2 = tmpSaldo.tmpSaldo2,
                                                tmpSaldo3 = tmpSaldo.tmpSaldo3,
                                                tmpSaldo4 = tmpSaldo.tmpSaldo4,
                                                tmpSaldo5 = (decimal)objValue,
                                                tmpSaldo6 = tmpSaldo.tmpSaldo6
                                            };
                                            // Strict lower bound: with 0m, only rows with a
                                            // positive Saldo remain.
                                            query = query.Where(r => r.Saldo > tmpSaldo.tmpSaldo5);
                                            break;
                                        case ">=":
                                            tmpSaldo = new
                                            {
                                                tmpSaldo1 = tmpSaldo.tmpSaldo1,
                                                tmpSaldo2 = tmpSaldo.tmpSaldo2,
                                                tmpSaldo3 = tmpSaldo.tmpSaldo3,
                                                tmpSaldo4 = tmpSaldo.tmpSaldo4,
                                                tmpSaldo5 = tmpSaldo.tmpSaldo5,
                                                tmpSaldo6 = (decimal)objValue
                                            };
                                            // Inclusive lower bound: with 0m, rows whose Saldo is
                                            // zero or positive remain.
                                            query = query.Where(r => r.Saldo >= tmpSaldo.tmpSaldo6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    //TotalAjusteEntrada	
                    foreach (EntitySearchExpression itemSearchEpression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalAjusteEntrada" || e.Value.ToString() == "0")))
                    {
                        // The TotalAjusteEntrada section repeats the Saldo layout. It finds the
                        // Field entry and expects the operator and value at the next two
                        // positions.
                        operatorPosition = filter.Expressions.IndexOf(itemSearchEpression);
                        // The same bounds check as for Saldo. A Field entry in one of the last two
                        // positions has no complete triple and is ignored.
                        if ((operatorPosition + 2) < filter.Expressions.Count)
                        {
                            if (filter.Expressions[operatorPosition + 1].Name == "Operator" & filter.Expressions[operatorPosition + 2].Name == "Value")
                            {
                                sOperator = filter.Expressions[operatorPosition + 1].Value.ToString();
                                objValue = filter.Expressions[operatorPosition + 2].Value;
                                if (!objValue.IsNullOrEmpty())
                                {
                                    // The slots follow the same pattern as for Saldo: one decimal
                                    // per operator, all in one anonymous type, so each case can
                                    // rebuild the instance with only its own slot changed.
                                    var tmpTotalAjusteEntrada = new
                                    {
                                        tmpTotalAjusteEntrada1 = default(decimal),
                                        tmpTotalAjusteEntrada2 = default(decimal),
                                        tmpTotalAjusteEntrada3 = default(decimal),
                                        tmpTotalAjusteEntrada4 = default(decimal),
                                        tmpTotalAjusteEntrada5 = default(decimal),
                                        tmpTotalAjusteEntrada6 = default(decimal)
                                    };

                                    // Only the six comparison symbols are recognised. Unlike
                                    // CodigoBarra, this numeric field has no Like handling.
                                    switch (sOperator)
                                    {
                                        case "==":
                                            // The Value must be a boxed decimal here too, or the
                                            // unboxing cast throws.
                                            tmpTotalAjusteEntrada = new
                                            {
                                                tmpTotalAjusteEntrada1 = (decimal)objValue,
                                                tmpTotalAjusteEntrada2 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada2,
                                                tmpTotalAjusteEntrada3 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada3,
                                                tmpTotalAjusteEntrada4 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada4,
                                                tmpTotalAjusteEntrada5 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada5,
                                                tmpTotalAjusteEntrada6 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada6
                                            };
                                            // Rows are kept when TotalAjusteEntrada equals the
                                            // supplied decimal exactly. Because decimal keeps
                                            // scale, 5m and 5.00m compare as equal.
                                            query = query.Where(r => r.TotalAjusteEntrada == tmpTotalAjusteEntrada.tmpTotalAjusteEntrada1);
                                            break;
                                        case "!=":
                                            tmpTotalAjusteEntrada = new
                                            {
                                                tmpTotalAjusteEntrada1 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada1,
                                                tmpTotalAjusteEntrada2 = (decimal)objValue,
                                                tmpTotalAjusteEntrada3 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada3,
                                                tmpTotalAjusteEntrada4 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada4,
                                                tmpTotalAjusteEntrada5 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada5,
                                                tmpTotalAjusteEntrada6 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada6
                                            };
                                            // Excludes rows whose TotalAjusteEntrada equals the
                                            // value. It is chained with AND to any other criteria.
                                            query = query.Where(r => r.TotalAjusteEntrada != tmpTotalAjusteEntrada.tmpTotalAjusteEntrada2);
                                            break;
                                        case "<":
                                            tmpTotalAjusteEntrada = new
                                            {
                                                tmpTotalAjusteEntrada1 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada1,
                                                tmpTotalAjusteEntrada2 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada2,
                                                tmpTotalAjusteEntrada3 = (decimal)objValue,
                                                tmpTotalAjusteEntrada4 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada4,
                                                tmpTotalAjusteEntrada5 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada5,
                                                tmpTotalAjusteEntrada6 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada6
                                            };
                                            // Strict upper bound on TotalAjusteEntrada.
                                            query = query.Where(r => r.TotalAjusteEntrada < tmpTotalAjusteEntrada.tmpTotalAjusteEntrada3);
                                            break;
                                        case "<=":
                                            tmpTotalAjusteEntrada = new
                                            {
                                                tmpTotalAjusteEntrada1 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada1,
                                                tmpTotalAjusteEntrada2 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada2,
                                                tmpTotalAjusteEntrada3 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada3,
                                                tmpTotalAjusteEntrada4 = (decimal)objValue,
                                                tmpTotalAjusteEntrada5 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada5,
                                                tmpTotalAjusteEntrada6 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada6
                                            };
                                            // Inclusive upper bound on TotalAjusteEntrada. Pairing
                                            // it with a ">=" triple in the same search gives a
                                            // closed range.
                                            query = query.Where(r => r.TotalAjusteEntrada <= tmpTotalAjusteEntrada.tmpTotalAjusteEntrada4);
                                            break;
                                        case ">":
                                            tmpTotalAjusteEntrada = new
                                            {
                                                tmpTotalAjusteEntrada1 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada1,
                                                tmpTotalAjusteEntrada2 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada2,
                                                tmpTotalAjusteEntrada3 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada3,
                                                tmpTotalAjusteEntrada4 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada4,
                                                tmpTotalAjusteEntrada5 = (decimal)objValue,
                                                tmpTotalAjusteEntrada6 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada6
                                            };
                                            // Strict lower bound on TotalAjusteEntrada.
                                            query = query.Where(r => r.TotalAjusteEntrada > tmpTotalAjusteEntrada.tmpTotalAjusteEntrada5);
                                            break;
                                        case ">=":
                                            tmpTotalAjusteEntrada = new
                                            {
                                                tmpTotalAjusteEntrada1 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada1,
                                                tmpTotalAjusteEntrada2 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada2,
                                                tmpTotalAjusteEntrada3 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada3,
                                                tmpTotalAjusteEntrada4 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada4,
                                                tmpTotalAjusteEntrada5 = tmpTotalAjusteEntrada.tmpTotalAjusteEntrada5,
                                                tmpTotalAjusteEntrada6 = (decimal)objValue
                                            };
                                            // Inclusive lower bound on TotalAjusteEntrada.
                                            query = query.Where(r => r.TotalAjusteEntrada >= tmpTotalAjusteEntrada.tmpTotalAjusteEntrada6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    //TotalAjusteSaida	
                    foreach (EntitySearchExpression itemSearchEpression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalAjusteSaida" || e.Value.ToString() == "0")))
                    {
                        // The TotalAjusteSaida section follows the same Field, Operator and Value
                        // layout and the same bounds and name checks as the two sections above.
                        operatorPosition = filter.Expressions.IndexOf(itemSearchEpression);
                        if ((operatorPosition + 2) < filter.Expressions.Count)
                        {
                            if (filter.Expressions[operatorPosition + 1].Name == "Operator" & filter.Expressions[operatorPosition + 2].Name == "Value")
                            {
                                sOperator = filter.Expressions[operatorPosition + 1].Value.ToString();
                                objValue = filter.Expressions[operatorPosition + 2].Value;
                                if (!objValue.IsNullOrEmpty())
                                {
                                    // A fresh holder is made for each triple, so a
                                    // TotalAjusteSaida predicate built in an earlier pass of the
                                    // loop keeps its own captured value.
                                    var tmpTotalAjusteSaida = new
                                    {
                                        tmpTotalAjusteSaida1 = default(decimal),
                                        tmpTotalAjusteSaida2 = default(decimal),
                                        tmpTotalAjusteSaida3 = default(decimal),
                                        tmpTotalAjusteSaida4 = default(decimal),
                                        tmpTotalAjusteSaida5 = default(decimal),
                                        tmpTotalAjusteSaida6 = default(decimal)
                                    };

                                    // An operator string outside the six listed cases leaves the
                                    // query unchanged for this triple.
                                    switch (sOperator)
                                    {
                                        case "==":
                                            // The unboxing cast requires a boxed decimal. A value
                                            // of any other runtime type throws.
                                            tmpTotalAjusteSaida = new
                                            {
                                                tmpTotalAjusteSaida1 = (decimal)objValue,
                                                tmpTotalAjusteSaida2 = tmpTotalAjusteSaida.tmpTotalAjusteSaida2,
                                                tmpTotalAjusteSaida3 = tmpTotalAjusteSaida.tmpTotalAjusteSaida3,
                                                tmpTotalAjusteSaida4 = tmpTotalAjusteSaida.tmpTotalAjusteSaida4,
                                                tmpTotalAjusteSaida5 = tmpTotalAjusteSaida.tmpTotalAjusteSaida5,
                                                tmpTotalAjusteSaida6 = tmpTotalAjusteSaida.tmpTotalAjusteSaida6
                                            };
                                            // Keeps only rows whose TotalAjusteSaida equals the
                                            // supplied decimal.
                                            query = query.Where(r => r.TotalAjusteSaida == tmpTotalAjusteSaida.tmpTotalAjusteSaida1);
                                            break;
                                        case "!=":
                                            tmpTotalAjusteSaida = new
                                            {
                                                tmpTotalAjusteSaida1 = tmpTotalAjusteSaida.tmpTotalAjusteSaida1,
                                                tmpTotalAjusteSaida2 = (decimal)objValue,
                                                tmpTotalAjusteSaida3 = tmpTotalAjusteSaida.tmpTotalAjusteSaida3,
                                                tmpTotalAjusteSaida4 = tmpTotalAjusteSaida.tmpTotalAjusteSaida4,
                                                tmpTotalAjusteSaida5 = tmpTotalAjusteSaida.tmpTotalAjusteSaida5,
                                                tmpTotalAjusteSaida6 = tmpTotalAjusteSaida.tmpTotalAjusteSaida6
                                            };
                                            // Drops rows whose TotalAjusteSaida equals the
                                            // supplied decimal.
                                            query = query.Where(r => r.TotalAjusteSaida != tmpTotalAjusteSaida.tmpTotalAjusteSaida2);
                                            break;
                                        case "<":
                                            tmpTotalAjusteSaida = new
                                            {
                                                tmpTotalAjusteSaida1 = tmpTotalAjusteSaida.tmpTotalAjusteSaida1,
                                                tmpTotalAjusteSaida2 = tmpTotalAjusteSaida.tmpTotalAjusteSaida2,
                                                tmpTotalAjusteSaida3 = (decimal)objValue,
                                                tmpTotalAjusteSaida4 = tmpTotalAjusteSaida.tmpTotalAjusteSaida4,
                                                tmpTotalAjusteSaida5 = tmpTotalAjusteSaida.tmpTotalAjusteSaida5,
                                                tmpTotalAjusteSaida6 = tmpTotalAjusteSaida.tmpTotalAjusteSaida6
                                            };
                                            // Strict upper bound on TotalAjusteSaida.
                                            query = query.Where(r => r.TotalAjusteSaida < tmpTotalAjusteSaida.tmpTotalAjusteSaida3);
                                            break;
                                        case "<=":
                                            tmpTotalAjusteSaida = new
                                            {
                                                tmpTotalAjusteSaida1 = tmpTotalAjusteSaida.tmpTotalAjusteSaida1,
                                                tmpTotalAjusteSaida2 = tmpTotalAjusteSaida.tmpTotalAjusteSaida2,
                                                tmpTotalAjusteSaida3 = tmpTotalAjusteSaida.tmpTotalAjusteSaida3,
                                                tmpTotalAjusteSaida4 = (decimal)objValue,
                                                tmpTotalAjusteSaida5 = tmpTotalAjusteSaida.tmpTotalAjusteSaida5,
                                                tmpTotalAjusteSaida6 = tmpTotalAjusteSaida.tmpTotalAjusteSaida6
                                            };
                                            // Inclusive upper bound on TotalAjusteSaida.
                                            query = query.Where(r => r.TotalAjusteSaida <= tmpTotalAjusteSaida.tmpTotalAjusteSaida4);
                                            break;
                                        case ">":
                                            tmpTotalAjusteSaida = new
                                            {
                                                tmpTotalAjusteSaida1 = tmpTotalAjusteSaida.tmpTotalAjusteSaida1,
                                                tmpTotalAjusteSaida2 = tmpTotalAjusteSaida.tmpTotalAjusteSaida2,
                                                tmpTotalAjusteSaida3 = tmpTotalAjusteSaida.tmpTotalAjusteSaida3,
                                                tmpTotalAjusteSaida4 = tmpTotalAjusteSaida.tmpTotalAjusteSaida4,
                                                tmpTotalAjusteSaida5 = (decimal)objValue,
                                                tmpTotalAjusteSaida6 = tmpTotalAjusteSaida.tmpTotalAjusteSaida6
                                            };
                                            // Strict lower bound on TotalAjusteSaida.
                                            query = query.Where(r => r.TotalAjusteSaida > tmpTotalAjusteSaida.tmpTotalAjusteSaida5);
                                            break;
                                        case ">=":
                                            tmpTotalAjusteSaida = new
                                            {
                                                tmpTotalAjusteSaida1 = tmpTotalAjusteSaida.tmpTotalAjusteSaida1,
                                                tmpTotalAjusteSaida2 = tmpTotalAjusteSaida.tmpTotalAjusteSaida2,
                                                tmpTotalAjusteSaida3 = tmpTotalAjusteSaida.tmpTotalAjusteSaida3,
                                                tmpTotalAjusteSaida4 = tmpTotalAjusteSaida.tmpTotalAjusteSaida4,
                                                tmpTotalAjusteSaida5 = tmpTotalAjusteSaida.tmpTotalAjusteSaida5,
                                                tmpTotalAjusteSaida6 = (decimal)objValue
                                            };
                                            // Inclusive lower bound on TotalAjusteSaida.
                                            query = query.Where(r => r.TotalAjusteSaida >= tmpTotalAjusteSaida.tmpTotalAjusteSaida6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    //CodigoBarra	
                    foreach (EntitySearchExpression itemSearchEpression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoBarra" || e.Value.ToString() == "null")))
                    {
                        // CodigoBarra is a text field, so besides equality it accepts a Like
                        // operator, which is converted below into one of the string methods.
                        operatorPosition = filter.Expressions.IndexOf(itemSearchEpression);
                        if ((operatorPosition + 2) < filter.Expressions.Count)
                        {
                            if (filter.Expressions[operatorPosition + 1].Name == "Operator" & filter.Expressions[operatorPosition + 2].Name == "Value")
                            {
                                sOperator = filter.Expressions[operatorPosition + 1].Value.ToString();
                                objValue = filter.Expressions[operatorPosition + 2].Value;
                                // An empty value adds no barcode criterion at all. It is not
                                // treated as a match for empty barcodes.
                                if (!objValue.IsNullOrEmpty())
                                {
                                    // A SQL-style Like pattern is turned into a .NET string method
                                    // by looking at where the percent signs are. The operator and
                                    // value are then rewritten, so the switch below handles them
                                    // like operators the client sent directly.
                                    if (sOperator == "Like")
                                    {
                                        string likeValue = objValue.ToString();
                                        // Percent signs at both ends mean a substring search. For
                                        // example, "%789%" becomes Contains with "789".
                                        if (likeValue.Right(1) == "%" & likeValue.Left(1) == "%")
                                        {
                                            likeValue = likeValue.Replace("%", "");
                                            sOperator = "Contains";
                                        }
                                        else if (likeValue.Left(1) == "%")
                                        {
                                            // A leading percent sign only means a suffix match.
                                            // For example, "%123" becomes EndsWith with "123".
                                            likeValue = likeValue.Replace("%", "");
                                            sOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            // Every other pattern, including one with no percent
                                            // sign or a trailing one, becomes a prefix match. For
                                            // example, "789%" becomes StartsWith with "789".
                                            // Replace strips every percent sign, including inner
                                            // ones, so "78%9" becomes StartsWith with "789".
                                            likeValue = likeValue.Replace("%", "");
                                            sOperator = "StartsWith";
                                        }

                                        // The stripped pattern replaces the original value, so the
                                        // cases below receive plain text without wildcards.
                                        objValue = likeValue;
                                    }
                                    // Each case copies the value into its own string local, which
                                    // the lambda then captures. The cast is a reference
                                    // conversion, so a Value that is not a string throws
                                    // InvalidCastException.
                                    switch (sOperator)
                                    {
                                        // Exact, whole-value barcode match. Whether case is
                                        // ignored depends on how the underlying query provider
                                        // compares strings.
                                        case "==":
                                            var tmpCodigoBarra1 = (string)objValue;
                                            query = query.Where(r => r.CodigoBarra == tmpCodigoBarra1);
                                            break;
                                        case "!=":
                                            var tmpCodigoBarra2 = (string)objValue;
                                            query = query.Where(r => r.CodigoBarra != tmpCodigoBarra2);
                                            break;
                                        // Reached only from a Like pattern with percent signs at
                                        // both ends, unless the client sends "Contains" directly
                                        // as the operator.
                                        case "Contains":
                                            var tmpCodigoBarra7 = (string)objValue;
                                            query = query.Where(r => r.CodigoBarra.Contains(tmpCodigoBarra7));
                                            break;
                                        // Reached from a Like pattern without a leading percent
                                        // sign, or when the client sends "StartsWith" directly.
                                        case "StartsWith":
                                            var tmpCodigoBarra8 = (string)objValue;
                                            query = query.Where(r => r.CodigoBarra.StartsWith(tmpCodigoBarra8));
                                            break;
                                        // Reached from a Like pattern that starts but does not end
                                        // with a percent sign, or when the client sends "EndsWith"
                                        // directly.
                                        case "EndsWith":
                                            var tmpCodigoBarra9 = (string)objValue;
                                            query = query.Where(r => r.CodigoBarra.EndsWith(tmpCodigoBarra9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    #endregion expressoes filter
                }
            }
        }
    }
}
