/*
 * Narrows a query of treasury total rows using a search description sent by a client, as one part
 * of a partial domain service class that clients can call. The private filter method walks each
 * search aimed at the TesourariaTotais entity. For each of six decimal columns it finds Field
 * entries naming that column, reads the Operator and Value entries that must come right after, and
 * appends a matching Where clause to the query passed by reference. Clauses pile up, so every
 * matched condition must hold for a row to stay. The caller owns the query and gets the narrowed
 * one back; building Where clauses on an IQueryable runs nothing against the data source here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewDashboardTesourariaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class DashboardTesourariaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Rewrites the caller's query through ref: each recognised Field, Operator, Value triple
        /// replaces query with query.Where(...), so conditions combine with AND. The six column
        /// blocks below run in a fixed order and share one layout; adding a column means copying a
        /// block and giving it its own name and numeric alias. An operator outside the six compared
        /// strings, or an entry whose neighbours are not Operator then Value, adds nothing and
        /// raises no error.
        /// </summary>
        [Ignore]
        private void SetTesourariaTotaisBusinessFilter(ref IQueryable<TesourariaTotais> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. entitySearchList itself must not be null,
            // since Count is read before anything else.
            if (entitySearchList.Count > 0)
            {
                // Shared by all six blocks. The -1 start is never read, because each block assigns
                // it from IndexOf before using it.
                int expressionIndex = -1;
                // Declared once and reassigned for every triple. Nothing carries over between
                // triples, because both are set again before each switch.
                string expressionOperator;
                object expressionValue;

                // Searches for other entities are skipped. If several searches target
                // TesourariaTotais, the conditions of each one are added on top of those already
                // applied.
                foreach (var search in entitySearchList.Where(e => e.EntityName == "TesourariaTotais"))
                {
                    // Besides the column name, a Field whose value prints as "0" also selects the
                    // reconciled balance, because this local's text is compared as well.
                    var saldoConciliado = 0;
                    // Matching compares the ToString() of each Field value, so a Field holding the
                    // string "TotalSaldoConciliado" or the integer 0 matches. The Where is lazy
                    // and is evaluated as the foreach below walks it.
                    var saldoConciliadoEquals =
                        search.Expressions.Where(
                            e =>
                                e.Name == "Field"
                                &&
                                (e.Value.ToString() == "TotalSaldoConciliado" || e.Value.ToString() == saldoConciliado.ToString()));

                    // Each matching Field entry is visited in list order. Each one that heads a
                    // complete triple adds its own clause.
                    foreach (var item in saldoConciliadoEquals)
                    {
                        // The position is needed because the operator and value are read from the
                        // next two slots. Example: for Expressions [Field "TotalSaldoConciliado",
                        // Operator "<=", Value 500m], IndexOf gives 0, the operator sits at 1 and
                        // the value at 2.
                        expressionIndex = search.Expressions.IndexOf(item);

                        // Guards the two reads ahead. With three entries and the Field at 0, 0 + 2
                        // < 3 passes. With the Field in the last or second-to-last slot the triple
                        // is incomplete and is skipped instead of indexing past the end.
                        if ((expressionIndex + 2) < search.Expressions.Count)
                        {
                            // The neighbours must carry exactly these names in this order. A Field
                            // followed by another Field, for instance, yields no filter.
                            if (search.Expressions[expressionIndex + 1].Name == "Operator" && search.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                expressionOperator = search.Expressions[expressionIndex + 1].Value.ToString();
                                expressionValue = search.Expressions[expressionIndex + 2].Value;

                                // When IsNullOrEmpty reports true for the value, continue moves on
                                // to the next matching Field and leaves the query as it was. A
                                // blank value therefore means no condition.
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                #region Select comparison

                                // The operator text must equal one of these six spellings exactly.
                                // Any other text falls through the switch, which has no default,
                                // so the triple is ignored.
                                switch (expressionOperator)
                                {
                                    case "==":
                                        {
                                            // The cast unboxes the object, so the Value must hold
                                            // a boxed decimal. A boxed int, double or string makes
                                            // it throw InvalidCastException, which leaves this
                                            // method with the query partly narrowed.
                                            decimal tmpTotalSaldoConciliado = (decimal)expressionValue;
                                            // The number sits in a local scoped to this case, so
                                            // the lambda captures a value that nothing reassigns.
                                            // That value is read when the query finally runs,
                                            // after this method returns.
                                            query = query.Where(r => r.TotalSaldoConciliado == tmpTotalSaldoConciliado);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            decimal tmpTotalSaldoConciliado = (decimal)expressionValue;
                                            // If == and != are both given for the same amount on
                                            // this column, both clauses apply and no row survives:
                                            // == 100 together with != 100 keeps nothing.
                                            query = query.Where(r => r.TotalSaldoConciliado != tmpTotalSaldoConciliado);
                                            break;
                                        }

                                    case "<":
                                        {
                                            decimal tmpTotalSaldoConciliado = (decimal)expressionValue;
                                            // Comparisons follow decimal ordering, so a Value of
                                            // -0.01m with < keeps only negative reconciled
                                            // balances.
                                            query = query.Where(r => r.TotalSaldoConciliado < tmpTotalSaldoConciliado);
                                            break;
                                        }

                                    case "<=":
                                        {
                                            decimal tmpTotalSaldoConciliado = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoConciliado <= tmpTotalSaldoConciliado);
                                            break;
                                        }

                                    case ">":
                                        {
                                            decimal tmpTotalSaldoConciliado = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoConciliado > tmpTotalSaldoConciliado);
                                            break;
                                        }

                                    case ">=":
                                        {
                                            decimal tmpTotalSaldoConciliado = (decimal)expressionValue;
                                            // Two triples on the same column form a range. For
                                            // example, >= 100 from one triple and < 200 from
                                            // another keep rows from 100 up to, but not including,
                                            // 200.
                                            query = query.Where(r => r.TotalSaldoConciliado >= tmpTotalSaldoConciliado);
                                            break;
                                        }
                                }

                                #endregion
                            }
                        }
                    }

                    // As with the reconciled balance, a Field value equal to this number's text
                    // also selects the column. Each block uses its own position, so "1" matches
                    // only this block.
                    var totalSaldoAtual = 1;

                    // Selects the current balance when a Field value reads "TotalSaldoAtual" or
                    // "1". The other aliases, 0 and 2 through 5, never reach this block.
                    var totalSaldoAtualEquals =
                        search.Expressions.Where(
                            e =>
                                e.Name == "Field"
                                &&
                                (e.Value.ToString() == "TotalSaldoAtual" || e.Value.ToString() == totalSaldoAtual.ToString()));

                    // This loop runs after the whole reconciled-balance block. Clauses on
                    // different columns still combine with AND, whatever their order in the list.
                    foreach (var item in totalSaldoAtualEquals)
                    {
                        expressionIndex = search.Expressions.IndexOf(item);

                        // Same bounds rule as before. A Field at index 4 in a list of 6 fails 4 +
                        // 2 < 6, so that trailing pair adds nothing.
                        if ((expressionIndex + 2) < search.Expressions.Count)
                        {
                            if (search.Expressions[expressionIndex + 1].Name == "Operator" && search.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                expressionOperator = search.Expressions[expressionIndex + 1].Value.ToString();
                                expressionValue = search.Expressions[expressionIndex + 2].Value;

                                // Skipping here affects only this triple. Later matches for the
                                // current balance, and the blocks that follow, still run.
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                #region Select comparison

                                // The operator strings are compared with ordinal string equality,
                                // so "=>" or " >= " with spaces are not recognised.
                                switch (expressionOperator)
                                {
                                    case "==":
                                        {
                                            // The same unboxing rule holds: the Value entry has to
                                            // carry a decimal, not its text.
                                            decimal tmpTotalSaldoAtual = (decimal)expressionValue;
                                            // Each new Where wraps the previous query, so a == on
                                            // TotalSaldoAtual and a > on TotalSaldoConciliado from
                                            // the same search must both hold for a row.
                                            query = query.Where(r => r.TotalSaldoAtual == tmpTotalSaldoAtual);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            decimal tmpTotalSaldoAtual = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoAtual != tmpTotalSaldoAtual);
                                            break;
                                        }

                                    case "<":
                                        {
                                            decimal tmpTotalSaldoAtual = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoAtual < tmpTotalSaldoAtual);
                                            break;
                                        }

                                    case "<=":
                                        {
                                            decimal tmpTotalSaldoAtual = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoAtual <= tmpTotalSaldoAtual);
                                            break;
                                        }

                                    case ">":
                                        {
                                            decimal tmpTotalSaldoAtual = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoAtual > tmpTotalSaldoAtual);
                                            break;
                                        }

                                    case ">=":
                                        {
                                            decimal tmpTotalSaldoAtual = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoAtual >= tmpTotalSaldoAtual);
                                            break;
                                        }
                                }

                                #endregion
                            }
                        }
                    }

                    // The projected-balance block repeats the pattern. Its numeric alias is its
                    // position, 2.
                    var totalSaldoPrevisto = 2;

                    // Matches "TotalSaldoPrevisto" or "2". An integer 2 in a Field works as well
                    // as the string, since both print as "2".
                    var totalSaldoPrevistoEquals =
                        search.Expressions.Where(
                            e =>
                                e.Name == "Field"
                                &&
                                (e.Value.ToString() == "TotalSaldoPrevisto" || e.Value.ToString() == totalSaldoPrevisto.ToString()));

                    // Visits every Field entry that names the projected balance. A search with
                    // none of them leaves this column unfiltered.
                    foreach (var item in totalSaldoPrevistoEquals)
                    {
                        expressionIndex = search.Expressions.IndexOf(item);

                        // Worked case: [Field "TotalSaldoPrevisto", Operator ">", Value 0m, Field
                        // "TotalReceita"] has 4 entries. For the Field at 0, 0 + 2 < 4 holds, so
                        // the triple is read.
                        if ((expressionIndex + 2) < search.Expressions.Count)
                        {
                            if (search.Expressions[expressionIndex + 1].Name == "Operator" && search.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                expressionOperator = search.Expressions[expressionIndex + 1].Value.ToString();
                                expressionValue = search.Expressions[expressionIndex + 2].Value;

                                // The Value entry is read from exactly two slots after the Field.
                                // An extra entry between them, such as a second Operator, makes
                                // the name check above fail first.
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                #region Select comparison

                                switch (expressionOperator)
                                {
                                    case "==":
                                        {
                                            decimal tmpTotalSaldoPrevisto = (decimal)expressionValue;
                                            // Traced from the example above: the operator ">" and
                                            // the value 0m reach this switch, and the ">" case
                                            // adds TotalSaldoPrevisto > 0m.
                                            query = query.Where(r => r.TotalSaldoPrevisto == tmpTotalSaldoPrevisto);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            decimal tmpTotalSaldoPrevisto = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoPrevisto != tmpTotalSaldoPrevisto);
                                            break;
                                        }

                                    case "<":
                                        {
                                            decimal tmpTotalSaldoPrevisto = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoPrevisto < tmpTotalSaldoPrevisto);
                                            break;
                                        }

                                    case "<=":
                                        {
                                            decimal tmpTotalSaldoPrevisto = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoPrevisto <= tmpTotalSaldoPrevisto);
                                            break;
                                        }

                                    case ">":
                                        {
                                            decimal tmpTotalSaldoPrevisto = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoPrevisto > tmpTotalSaldoPrevisto);
                                            break;
                                        }

                                    case ">=":
                                        {
                                            decimal tmpTotalSaldoPrevisto = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalSaldoPrevisto >= tmpTotalSaldoPrevisto);
                                            break;
                                        }
                                }

                                #endregion
                            }
                        }
                    }

                    // The revenue block uses its position, 3, as its numeric alias.
                    var totalReceita = 3;

                    // Revenue is chosen by "TotalReceita" or "3".
                    var totalReceitaEquals =
                        search.Expressions.Where(
                            e =>
                                e.Name == "Field"
                                &&
                                (e.Value.ToString() == "TotalReceita" || e.Value.ToString() == totalReceita.ToString()));

                    // Only Fields naming revenue are visited here. An Operator or Value entry on
                    // its own is never a starting point, because the Where above keeps only
                    // entries named Field.
                    foreach (var item in totalReceitaEquals)
                    {
                        expressionIndex = search.Expressions.IndexOf(item);

                        // The Field must have at least two entries after it, so in a list of 3
                        // only index 0 qualifies.
                        if ((expressionIndex + 2) < search.Expressions.Count)
                        {
                            if (search.Expressions[expressionIndex + 1].Name == "Operator" && search.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                expressionOperator = search.Expressions[expressionIndex + 1].Value.ToString();
                                expressionValue = search.Expressions[expressionIndex + 2].Value;

                                // The continue stays inside this revenue loop. The expense and
                                // expense-versus-revenue blocks below are still checked.
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                #region Select comparison

                                // The same six operators apply to every column, and each case
                                // differs only in which comparison it appends.
                                switch (expressionOperator)
                                {
                                    case "==":
                                        {
                                            decimal tmpTotalReceita = (decimal)expressionValue;
                                            // For Value 1500m with "==", only rows whose revenue
                                            // is exactly 1500 remain. Decimal equality ignores
                                            // trailing zeros, so 1500.00m matches as well.
                                            query = query.Where(r => r.TotalReceita == tmpTotalReceita);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            decimal tmpTotalReceita = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalReceita != tmpTotalReceita);
                                            break;
                                        }

                                    case "<":
                                        {
                                            decimal tmpTotalReceita = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalReceita < tmpTotalReceita);
                                            break;
                                        }

                                    case "<=":
                                        {
                                            decimal tmpTotalReceita = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalReceita <= tmpTotalReceita);
                                            break;
                                        }

                                    case ">":
                                        {
                                            decimal tmpTotalReceita = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalReceita > tmpTotalReceita);
                                            break;
                                        }

                                    case ">=":
                                        {
                                            decimal tmpTotalReceita = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalReceita >= tmpTotalReceita);
                                            break;
                                        }
                                }

                                #endregion
                            }
                        }
                    }

                    // The expense block follows the same three-entry layout, with its position, 4,
                    // as its alias.
                    var totalDespesa = 4;

                    // Expense uses "TotalDespesa" or "4". "TotalDespesaReceita" is a different
                    // string and does not match here, because the comparison is whole-string
                    // equality.
                    var totalDespesaEquals =
                        search.Expressions.Where(
                            e =>
                                e.Name == "Field"
                                &&
                                (e.Value.ToString() == "TotalDespesa" || e.Value.ToString() == totalDespesa.ToString()));

                    // The expense loop runs on the same search.Expressions list. Entries already
                    // used by earlier blocks are not removed, so one list can drive several
                    // columns.
                    foreach (var item in totalDespesaEquals)
                    {
                        expressionIndex = search.Expressions.IndexOf(item);

                        // The bounds and name checks repeat unchanged, so an incomplete expense
                        // triple is skipped just like the others.
                        if ((expressionIndex + 2) < search.Expressions.Count)
                        {
                            if (search.Expressions[expressionIndex + 1].Name == "Operator" && search.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                expressionOperator = search.Expressions[expressionIndex + 1].Value.ToString();
                                expressionValue = search.Expressions[expressionIndex + 2].Value;

                                // A blank expense value adds nothing, and the query keeps whatever
                                // earlier blocks appended.
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                #region Select comparison

                                // An unknown operator here leaves the query as it stood after the
                                // revenue block.
                                switch (expressionOperator)
                                {
                                    case "==":
                                        {
                                            decimal tmpTotalDespesa = (decimal)expressionValue;
                                            // Each case keeps its own tmp variable. The lambdas in
                                            // different cases therefore never share a captured
                                            // value, even though the names repeat.
                                            query = query.Where(r => r.TotalDespesa == tmpTotalDespesa);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            decimal tmpTotalDespesa = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalDespesa != tmpTotalDespesa);
                                            break;
                                        }

                                    case "<":
                                        {
                                            decimal tmpTotalDespesa = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalDespesa < tmpTotalDespesa);
                                            break;
                                        }

                                    case "<=":
                                        {
                                            decimal tmpTotalDespesa = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalDespesa <= tmpTotalDespesa);
                                            break;
                                        }

                                    case ">":
                                        {
                                            decimal tmpTotalDespesa = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalDespesa > tmpTotalDespesa);
                                            break;
                                        }

                                    case ">=":
                                        {
                                            decimal tmpTotalDespesa = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalDespesa >= tmpTotalDespesa);
                                            break;
                                        }
                                }

                                #endregion
                            }
                        }
                    }

                    // The expense-versus-revenue block has its position, 5, as its numeric alias.
                    var totalDespesaReceita = 5;

                    // The last block matches "TotalDespesaReceita" or "5". Any numeric Field value
                    // above 5 names no column, so it adds no filter in any block.
                    var totalDespesaReceitaEquals =
                        search.Expressions.Where(
                            e =>
                                e.Name == "Field"
                                &&
                                (e.Value.ToString() == "TotalDespesaReceita" ||
                                 e.Value.ToString() == totalDespesaReceita.ToString()));

                    // When this loop ends, the current search is finished, and the outer foreach
                    // moves to the next TesourariaTotais search, if there is one.
                    foreach (var item in totalDespesaReceitaEquals)
                    {
                        expressionIndex = search.Expressions.IndexOf(item);

                        // As before, a Field whose triple would run past the end of the list is
                        // passed over without error.
                        if ((expressionIndex + 2) < search.Expressions.Count)
                        {
                            if (search.Expressions[expressionIndex + 1].Name == "Operator" && search.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                expressionOperator = search.Expressions[expressionIndex + 1].Value.ToString();
                                expressionValue = search.Expressions[expressionIndex + 2].Value;

                                // A blank value here still leaves every clause added by the five
                                // earlier blocks in place.
                                if (expressionValue.IsNullOrEmpty())
                                    continue;

                                #region Select comparison

                                // After this switch, the query holds every condition found across
                                // all six columns. The caller's variable already points at it
                                // through ref, so nothing is returned.
                                switch (expressionOperator)
                                {
                                    case "==":
                                        {
                                            decimal tmpTotalDespesaReceita = (decimal)expressionValue;
                                            // Example: [Field 5, Operator "<=", Value 0m] matches
                                            // through the numeric alias and adds
                                            // TotalDespesaReceita <= 0m.
                                            query = query.Where(r => r.TotalDespesaReceita == tmpTotalDespesaReceita);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            decimal tmpTotalDespesaReceita = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalDespesaReceita != tmpTotalDespesaReceita);
                                            break;
                                        }

                                    case "<":
                                        {
                                            decimal tmpTotalDespesaReceita = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalDespesaReceita < tmpTotalDespesaReceita);
                                            break;
                                        }

                                    case "<=":
                                        {
                                            decimal tmpTotalDespesaReceita = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalDespesaReceita <= tmpTotalDespesaReceita);
                                            break;
                                        }

                                    case ">":
                                        {
                                            decimal tmpTotalDespesaReceita = (decimal)expressionValue;
                                            query = query.Where(r => r.TotalDespesaReceita > tmpTotalDespesaReceita);
                                            break;
                                        }

                                    case ">=":
                                        {
                                            decimal tmpTotalDespesaReceita = (decimal)expressionValue;
                                            // This is the last possible clause. Once the method
                                            // returns, the combined filter runs only when the
                                            // caller enumerates or executes the query.
                                            query = query.Where(r => r.TotalDespesaReceita >= tmpTotalDespesaReceita);
                                            break;
                                        }
                                }

                                #endregion
                            }
                        }
                    }
                }
            }
        }
    }
}
