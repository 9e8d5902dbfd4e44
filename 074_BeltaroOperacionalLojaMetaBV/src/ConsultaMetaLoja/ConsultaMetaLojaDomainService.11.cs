/*
 * Narrows a query of WLjvMetaComparaLojaAgrupada rows using search criteria that arrive as flat
 * lists of expressions. For each search addressed to that entity name, the method looks for
 * "Field" entries that name one of twenty-three supported columns, either by property name or by a
 * qualified column string. It then reads the "Operator" and "Value" entries that follow and
 * appends a matching Where clause. Clauses are chained, so all criteria combine with logical AND,
 * and the narrowed query goes back to the caller through the ref parameter. Nothing runs against
 * the data here; the clauses take effect only when the caller enumerates the returned query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    public partial class ConsultaMetaLojaDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps WCF RIA Services from treating this helper as a domain operation
        /// exposed to clients. The query comes in by ref so each appended Where replaces the
        /// caller's variable. The search list must not be null. Twenty-two columns accept the six
        /// operators ==, !=, &lt;, &lt;=, &gt; and &gt;=, while DataMeta accepts only == and !=.
        /// Any criterion the method cannot match leaves the query as it was and raises no error.
        /// </summary>
        [IgnoreAttribute]
        private void SetWLjvMetaComparaLojaAgrupadaBusinessFilter(ref IQueryable<WLjvMetaComparaLojaAgrupada> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all work and leaves the query unchanged. A null list throws a
            // NullReferenceException on Count before any filtering happens.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName equals the literal entity name are processed, and
                // the match is case-sensitive. Searches for other entities are ignored, so one
                // list can carry criteria for several entities. If two searches both target this
                // entity, both are applied and their filters are ANDed together.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "WLjvMetaComparaLojaAgrupada"))
                {
                    #region PorcReceitaFidelidadeMeta

                    // The && tests Name first, so ToString is only called on expressions named
                    // "Field". A field matches when its value is the property name or the
                    // qualified column string, compared exactly and case-sensitively. The column
                    // is filtered once for each matching Field entry, so a list holding two
                    // PorcReceitaFidelidadeMeta triples, such as >= 5 and < 10, keeps only rows
                    // from 5 up to, but not including, 10.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PorcReceitaFidelidadeMeta" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META")))
                    {
                        // IndexOf returns the position of the first element equal to expr. The
                        // code expects the operator and the value to sit in the two slots right
                        // after the Field entry, in that order.
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        // The first test keeps both lookups inside the list. For example, with
                        // five expressions and the Field at index 3, 3 + 2 = 5 is not less than 5,
                        // so the triple is skipped instead of throwing. If either following slot
                        // has a different Name, the Field is silently ignored.
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            // The operator is compared by its text, so it has to be one of the
                            // exact symbols in the switch below. A single "=" or a word such as
                            // "equals" matches no case.
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            // The value stays as object until a case casts it. Because the cast
                            // happens inside a case, an operator that matches no case never
                            // triggers the cast and cannot fail on a bad value.
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // When IsNullOrEmpty reports the value, continue moves on to the next
                            // matching Field entry for this same column. Later regions still run,
                            // so an empty value only drops this one criterion.
                            if (val.IsNullOrEmpty()) continue;
                            // An operator that matches none of the cases falls out of the switch
                            // and adds no filter, leaving the query as it was.
                            switch (op)
                            {
                                case "==":
                                    // A cast from object to decimal is an unboxing conversion, so
                                    // it succeeds only when the boxed value is a decimal. A boxed
                                    // int 5, a double 5.0 or the string "5" throws
                                    // InvalidCastException, while 5m works.
                                    decimal tmpPorcReceitaFidelidadeMeta1 = (Decimal)val;
                                    // Decimal equality compares numeric value, not scale, so a
                                    // filter value of 1.0m matches a stored 1.00m.
                                    query = query.Where(r => r.PorcReceitaFidelidadeMeta == tmpPorcReceitaFidelidadeMeta1);
                                    break;
                                case "!=":
                                    decimal tmpPorcReceitaFidelidadeMeta2 = (Decimal)val;
                                    // Each case declares its own local, and the lambda captures
                                    // that local. The switch block sits inside the foreach body,
                                    // so every iteration gets a new variable, and a later triple
                                    // for this column cannot overwrite the value an earlier Where
                                    // already captured.
                                    query = query.Where(r => r.PorcReceitaFidelidadeMeta != tmpPorcReceitaFidelidadeMeta2);
                                    break;
                                case "<":
                                    decimal tmpPorcReceitaFidelidadeMeta3 = (Decimal)val;
                                    // A strict comparison leaves out the boundary, so a value of
                                    // 50m keeps 49.99 and drops 50.
                                    query = query.Where(r => r.PorcReceitaFidelidadeMeta < tmpPorcReceitaFidelidadeMeta3);
                                    break;
                                case "<=":
                                    decimal tmpPorcReceitaFidelidadeMeta4 = (Decimal)val;
                                    // Together with a second triple using ">=", this case can
                                    // express a closed range. The two Where calls stack, and both
                                    // must hold for a row to stay.
                                    query = query.Where(r => r.PorcReceitaFidelidadeMeta <= tmpPorcReceitaFidelidadeMeta4);
                                    break;
                                case ">":
                                    decimal tmpPorcReceitaFidelidadeMeta5 = (Decimal)val;
                                    // Example: with Field "PorcReceitaFidelidadeMeta", Operator
                                    // ">" and Value 80m at indexes 0 to 2, idx is 0, the bounds
                                    // check passes because 2 < 3, and this case keeps rows above
                                    // 80.
                                    query = query.Where(r => r.PorcReceitaFidelidadeMeta > tmpPorcReceitaFidelidadeMeta5);
                                    break;
                                case ">=":
                                    decimal tmpPorcReceitaFidelidadeMeta6 = (Decimal)val;
                                    // The qualified column string
                                    // "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META"
                                    // reaches this same case, because both spellings pass the
                                    // Field test above.
                                    query = query.Where(r => r.PorcReceitaFidelidadeMeta >= tmpPorcReceitaFidelidadeMeta6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region PorcReceitaFidelidadePendente

                    // This column is handled in the same way as the previous one, except that the
                    // value is cast to decimal? rather than decimal, so the comparisons below are
                    // lifted nullable comparisons.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PorcReceitaFidelidadePendente" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE")))
                    {
                        // If several identical Field entries are present, IndexOf returns the
                        // position of the first equal one for each of them. What counts as equal
                        // depends on how EntitySearchExpression compares instances.
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // Because empty values are skipped here, the decimal? casts below
                            // never receive null. They always carry a value, so none of these
                            // filters ask for rows where the column is null.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Unboxing a boxed decimal into decimal? is allowed, so a
                                    // value of 12.5m works here just as it does for the
                                    // non-nullable columns. A boxed double still throws
                                    // InvalidCastException.
                                    decimal? tmpPorcReceitaFidelidadePendente1 = (Decimal?)val;
                                    // Under C# lifted semantics, a row whose column is null is not
                                    // equal to a non-null filter value, so such rows are dropped.
                                    // How a database query provider translates the null case
                                    // depends on that provider.
                                    query = query.Where(r => r.PorcReceitaFidelidadePendente == tmpPorcReceitaFidelidadePendente1);
                                    break;
                                case "!=":
                                    decimal? tmpPorcReceitaFidelidadePendente2 = (Decimal?)val;
                                    // In C# lifted semantics, null != 12.5m is true, so rows with
                                    // a null column would pass this filter when it is evaluated in
                                    // memory.
                                    query = query.Where(r => r.PorcReceitaFidelidadePendente != tmpPorcReceitaFidelidadePendente2);
                                    break;
                                case "<":
                                    decimal? tmpPorcReceitaFidelidadePendente3 = (Decimal?)val;
                                    // A lifted < returns false when either side is null, so under
                                    // C# semantics rows with a null column never satisfy this or
                                    // the other ordering comparisons.
                                    query = query.Where(r => r.PorcReceitaFidelidadePendente < tmpPorcReceitaFidelidadePendente3);
                                    break;
                                case "<=":
                                    decimal? tmpPorcReceitaFidelidadePendente4 = (Decimal?)val;
                                    query = query.Where(r => r.PorcReceitaFidelidadePendente <= tmpPorcReceitaFidelidadePendente4);
                                    break;
                                case ">":
                                    decimal? tmpPorcReceitaFidelidadePendente5 = (Decimal?)val;
                                    query = query.Where(r => r.PorcReceitaFidelidadePendente > tmpPorcReceitaFidelidadePendente5);
                                    break;
                                case ">=":
                                    decimal? tmpPorcReceitaFidelidadePendente6 = (Decimal?)val;
                                    query = query.Where(r => r.PorcReceitaFidelidadePendente >= tmpPorcReceitaFidelidadePendente6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region PorcReceitaFidelidadeRealizado

                    // This region repeats the nullable pattern for the realized fidelity revenue
                    // percentage, matched by its property name or by its qualified column string.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PorcReceitaFidelidadeRealizado" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // A value of 0m is a real number, not an empty one, so it still builds
                            // a filter. That assumes IsNullOrEmpty only reports null or empty
                            // values, which the code relies on but does not show.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Example: Value 0m with "==" keeps only rows whose column is
                                    // exactly zero. Under in-memory semantics, null columns are
                                    // excluded.
                                    decimal? tmpPorcReceitaFidelidadeRealizado1 = (Decimal?)val;
                                    query = query.Where(r => r.PorcReceitaFidelidadeRealizado == tmpPorcReceitaFidelidadeRealizado1);
                                    break;
                                case "!=":
                                    decimal? tmpPorcReceitaFidelidadeRealizado2 = (Decimal?)val;
                                    // Under in-memory lifted semantics, "!=" with 0m keeps both
                                    // non-zero rows and rows where the column is null.
                                    query = query.Where(r => r.PorcReceitaFidelidadeRealizado != tmpPorcReceitaFidelidadeRealizado2);
                                    break;
                                case "<":
                                    decimal? tmpPorcReceitaFidelidadeRealizado3 = (Decimal?)val;
                                    query = query.Where(r => r.PorcReceitaFidelidadeRealizado < tmpPorcReceitaFidelidadeRealizado3);
                                    break;
                                case "<=":
                                    decimal? tmpPorcReceitaFidelidadeRealizado4 = (Decimal?)val;
                                    // Example: "<=" with 100m keeps rows up to and including 100.
                                    // A boxed integer 100 instead of 100m would throw at the cast
                                    // on the line above.
                                    query = query.Where(r => r.PorcReceitaFidelidadeRealizado <= tmpPorcReceitaFidelidadeRealizado4);
                                    break;
                                case ">":
                                    decimal? tmpPorcReceitaFidelidadeRealizado5 = (Decimal?)val;
                                    query = query.Where(r => r.PorcReceitaFidelidadeRealizado > tmpPorcReceitaFidelidadeRealizado5);
                                    break;
                                case ">=":
                                    decimal? tmpPorcReceitaFidelidadeRealizado6 = (Decimal?)val;
                                    // Each Where in this method wraps the query built so far, so
                                    // the order of the regions only affects how the clauses are
                                    // nested, not which rows are returned.
                                    query = query.Where(r => r.PorcReceitaFidelidadeRealizado >= tmpPorcReceitaFidelidadeRealizado6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region PorcResgateFidelidadeMeta

                    // This region uses the non-nullable decimal cast again, following the same
                    // pattern as the other "Meta" columns.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PorcResgateFidelidadeMeta" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        // The guard needs the Operator entry to come before the Value entry. A
                        // list ordered Field, Value, Operator fails the name checks, and the
                        // criterion is dropped.
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // Skipping an empty value here leaves any earlier
                            // PorcResgateFidelidadeMeta filter from another triple in place. Only
                            // the current triple is abandoned.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Example: a value of 15m unboxes cleanly, but 15 boxed as an
                                    // int throws InvalidCastException. The exception is not caught
                                    // anywhere in this method, so it reaches the caller.
                                    decimal tmpPorcResgateFidelidadeMeta1 = (Decimal)val;
                                    query = query.Where(r => r.PorcResgateFidelidadeMeta == tmpPorcResgateFidelidadeMeta1);
                                    break;
                                case "!=":
                                    decimal tmpPorcResgateFidelidadeMeta2 = (Decimal)val;
                                    query = query.Where(r => r.PorcResgateFidelidadeMeta != tmpPorcResgateFidelidadeMeta2);
                                    break;
                                case "<":
                                    decimal tmpPorcResgateFidelidadeMeta3 = (Decimal)val;
                                    // Two triples, ">= 10m" and "< 20m", produce two stacked Where
                                    // calls that keep rows from 10 up to, but not including, 20.
                                    query = query.Where(r => r.PorcResgateFidelidadeMeta < tmpPorcResgateFidelidadeMeta3);
                                    break;
                                case "<=":
                                    decimal tmpPorcResgateFidelidadeMeta4 = (Decimal)val;
                                    query = query.Where(r => r.PorcResgateFidelidadeMeta <= tmpPorcResgateFidelidadeMeta4);
                                    break;
                                case ">":
                                    decimal tmpPorcResgateFidelidadeMeta5 = (Decimal)val;
                                    // A ">" filter here and a "<" filter with the same value on
                                    // this column leave no rows, since both conditions must hold.
                                    query = query.Where(r => r.PorcResgateFidelidadeMeta > tmpPorcResgateFidelidadeMeta5);
                                    break;
                                case ">=":
                                    decimal tmpPorcResgateFidelidadeMeta6 = (Decimal)val;
                                    query = query.Where(r => r.PorcResgateFidelidadeMeta >= tmpPorcResgateFidelidadeMeta6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region PorcResgateFidelidadePendente

                    // The nullable pattern continues for the pending redemption percentage. As
                    // elsewhere, the literal strings must match exactly.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PorcResgateFidelidadePendente" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // The continue here affects only the inner loop over Field entries for
                            // this column; the outer loop over searches keeps going.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // An exact decimal? equality. Values that differ only in
                                    // trailing zeros, such as 7.50m and 7.5m, still compare equal.
                                    decimal? tmpPorcResgateFidelidadePendente1 = (Decimal?)val;
                                    query = query.Where(r => r.PorcResgateFidelidadePendente == tmpPorcResgateFidelidadePendente1);
                                    break;
                                case "!=":
                                    decimal? tmpPorcResgateFidelidadePendente2 = (Decimal?)val;
                                    query = query.Where(r => r.PorcResgateFidelidadePendente != tmpPorcResgateFidelidadePendente2);
                                    break;
                                case "<":
                                    decimal? tmpPorcResgateFidelidadePendente3 = (Decimal?)val;
                                    // Lifted ordering: a null column gives false, so under
                                    // in-memory semantics such rows fall out of every range filter
                                    // on this column.
                                    query = query.Where(r => r.PorcResgateFidelidadePendente < tmpPorcResgateFidelidadePendente3);
                                    break;
                                case "<=":
                                    decimal? tmpPorcResgateFidelidadePendente4 = (Decimal?)val;
                                    query = query.Where(r => r.PorcResgateFidelidadePendente <= tmpPorcResgateFidelidadePendente4);
                                    break;
                                case ">":
                                    decimal? tmpPorcResgateFidelidadePendente5 = (Decimal?)val;
                                    // The captured local is decimal?, so the comparison is lifted
                                    // even if the column itself is non-nullable. The non-nullable
                                    // side is promoted.
                                    query = query.Where(r => r.PorcResgateFidelidadePendente > tmpPorcResgateFidelidadePendente5);
                                    break;
                                case ">=":
                                    decimal? tmpPorcResgateFidelidadePendente6 = (Decimal?)val;
                                    query = query.Where(r => r.PorcResgateFidelidadePendente >= tmpPorcResgateFidelidadePendente6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region PorcResgateFidelidadeRealizado

                    // This region covers the realized redemption percentage, in the same nullable
                    // form as the other "Realizado" columns.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PorcResgateFidelidadeRealizado" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        // A trailing Field entry with nothing after it, such as the last element
                        // of a list of length 1, fails this guard and is ignored.
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // The cast accepts only a boxed decimal. The caller is
                                    // responsible for sending numbers as decimal, not as text or
                                    // as floating point.
                                    decimal? tmpPorcResgateFidelidadeRealizado1 = (Decimal?)val;
                                    query = query.Where(r => r.PorcResgateFidelidadeRealizado == tmpPorcResgateFidelidadeRealizado1);
                                    break;
                                case "!=":
                                    decimal? tmpPorcResgateFidelidadeRealizado2 = (Decimal?)val;
                                    query = query.Where(r => r.PorcResgateFidelidadeRealizado != tmpPorcResgateFidelidadeRealizado2);
                                    break;
                                case "<":
                                    decimal? tmpPorcResgateFidelidadeRealizado3 = (Decimal?)val;
                                    // Example: "<" with 3m keeps 2.99 and drops 3. A null column
                                    // is dropped too under in-memory lifted comparison.
                                    query = query.Where(r => r.PorcResgateFidelidadeRealizado < tmpPorcResgateFidelidadeRealizado3);
                                    break;
                                case "<=":
                                    decimal? tmpPorcResgateFidelidadeRealizado4 = (Decimal?)val;
                                    query = query.Where(r => r.PorcResgateFidelidadeRealizado <= tmpPorcResgateFidelidadeRealizado4);
                                    break;
                                case ">":
                                    decimal? tmpPorcResgateFidelidadeRealizado5 = (Decimal?)val;
                                    // A second ">" triple on the same column simply adds another
                                    // Where. The stricter of the two bounds decides the result.
                                    query = query.Where(r => r.PorcResgateFidelidadeRealizado > tmpPorcResgateFidelidadeRealizado5);
                                    break;
                                case ">=":
                                    decimal? tmpPorcResgateFidelidadeRealizado6 = (Decimal?)val;
                                    query = query.Where(r => r.PorcResgateFidelidadeRealizado >= tmpPorcResgateFidelidadeRealizado6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region QtdeItemTicketMeta

                    // This region filters the target number of items per ticket, using the
                    // non-nullable decimal cast like the other "Meta" columns.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemTicketMeta" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // When the value is empty, no Where is added, so the criterion has no
                            // effect on the result.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Even though the column holds quantities, the value must be
                                    // boxed as a decimal. A boxed int such as 4 throws
                                    // InvalidCastException here.
                                    decimal tmpQtdeItemTicketMeta1 = (Decimal)val;
                                    query = query.Where(r => r.QtdeItemTicketMeta == tmpQtdeItemTicketMeta1);
                                    break;
                                case "!=":
                                    decimal tmpQtdeItemTicketMeta2 = (Decimal)val;
                                    query = query.Where(r => r.QtdeItemTicketMeta != tmpQtdeItemTicketMeta2);
                                    break;
                                case "<":
                                    decimal tmpQtdeItemTicketMeta3 = (Decimal)val;
                                    // Example: "<" with 4m keeps rows whose target is 3.99 or
                                    // lower.
                                    query = query.Where(r => r.QtdeItemTicketMeta < tmpQtdeItemTicketMeta3);
                                    break;
                                case "<=":
                                    decimal tmpQtdeItemTicketMeta4 = (Decimal)val;
                                    query = query.Where(r => r.QtdeItemTicketMeta <= tmpQtdeItemTicketMeta4);
                                    break;
                                case ">":
                                    decimal tmpQtdeItemTicketMeta5 = (Decimal)val;
                                    // Example: ">" with 2m keeps 2.01 and above and drops exactly
                                    // 2.
                                    query = query.Where(r => r.QtdeItemTicketMeta > tmpQtdeItemTicketMeta5);
                                    break;
                                case ">=":
                                    decimal tmpQtdeItemTicketMeta6 = (Decimal)val;
                                    query = query.Where(r => r.QtdeItemTicketMeta >= tmpQtdeItemTicketMeta6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region QtdeItemTicketPendente

                    // This region handles the pending item-per-ticket quantity, in nullable form.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemTicketPendente" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        // The three-slot layout is the only shape this method accepts. Any extra
                        // entries between Field and Operator make the guard fail for that Field.
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Unboxing to decimal? succeeds for a boxed decimal. A null
                                    // could not reach this point, because it was skipped above.
                                    decimal? tmpQtdeItemTicketPendente1 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeItemTicketPendente == tmpQtdeItemTicketPendente1);
                                    break;
                                case "!=":
                                    decimal? tmpQtdeItemTicketPendente2 = (Decimal?)val;
                                    // Under in-memory lifted semantics, rows with a null pending
                                    // quantity satisfy "!=" with any non-null value.
                                    query = query.Where(r => r.QtdeItemTicketPendente != tmpQtdeItemTicketPendente2);
                                    break;
                                case "<":
                                    decimal? tmpQtdeItemTicketPendente3 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeItemTicketPendente < tmpQtdeItemTicketPendente3);
                                    break;
                                case "<=":
                                    decimal? tmpQtdeItemTicketPendente4 = (Decimal?)val;
                                    // "<=" with 0m keeps zero and any negative values, and drops
                                    // null rows under lifted comparison.
                                    query = query.Where(r => r.QtdeItemTicketPendente <= tmpQtdeItemTicketPendente4);
                                    break;
                                case ">":
                                    decimal? tmpQtdeItemTicketPendente5 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeItemTicketPendente > tmpQtdeItemTicketPendente5);
                                    break;
                                case ">=":
                                    decimal? tmpQtdeItemTicketPendente6 = (Decimal?)val;
                                    // ">=" with 1m keeps rows with a pending quantity of one or
                                    // more.
                                    query = query.Where(r => r.QtdeItemTicketPendente >= tmpQtdeItemTicketPendente6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region QtdeItemTicketRealizado

                    // This region handles the realized item-per-ticket quantity, in nullable form.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemTicketRealizado" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // A rejected value stops only the current triple; any other Field
                            // entries for this column are still tried.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    decimal? tmpQtdeItemTicketRealizado1 = (Decimal?)val;
                                    // Example: Field
                                    // "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO",
                                    // Operator "==", Value 3m keeps rows equal to 3.
                                    query = query.Where(r => r.QtdeItemTicketRealizado == tmpQtdeItemTicketRealizado1);
                                    break;
                                case "!=":
                                    decimal? tmpQtdeItemTicketRealizado2 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeItemTicketRealizado != tmpQtdeItemTicketRealizado2);
                                    break;
                                case "<":
                                    decimal? tmpQtdeItemTicketRealizado3 = (Decimal?)val;
                                    // A "<" filter combined with a ">" filter from another triple
                                    // gives an open interval on this column.
                                    query = query.Where(r => r.QtdeItemTicketRealizado < tmpQtdeItemTicketRealizado3);
                                    break;
                                case "<=":
                                    decimal? tmpQtdeItemTicketRealizado4 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeItemTicketRealizado <= tmpQtdeItemTicketRealizado4);
                                    break;
                                case ">":
                                    decimal? tmpQtdeItemTicketRealizado5 = (Decimal?)val;
                                    // Lifted ">" compares only when the column has a value. Rows
                                    // with null drop out under in-memory evaluation.
                                    query = query.Where(r => r.QtdeItemTicketRealizado > tmpQtdeItemTicketRealizado5);
                                    break;
                                case ">=":
                                    decimal? tmpQtdeItemTicketRealizado6 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeItemTicketRealizado >= tmpQtdeItemTicketRealizado6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region QtdeTicketMeta

                    // This region filters the target ticket count, using the non-nullable decimal
                    // cast.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeTicketMeta" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // Skipping happens before the switch, so an empty value with an
                            // unknown operator and an empty value with a known one both leave the
                            // query unchanged.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // The ticket count must still arrive as a boxed decimal. A
                                    // count of 120 has to be sent as 120m.
                                    decimal tmpQtdeTicketMeta1 = (Decimal)val;
                                    query = query.Where(r => r.QtdeTicketMeta == tmpQtdeTicketMeta1);
                                    break;
                                case "!=":
                                    decimal tmpQtdeTicketMeta2 = (Decimal)val;
                                    query = query.Where(r => r.QtdeTicketMeta != tmpQtdeTicketMeta2);
                                    break;
                                case "<":
                                    decimal tmpQtdeTicketMeta3 = (Decimal)val;
                                    // Example: "<" with 120m keeps rows with targets up to 119.99.
                                    query = query.Where(r => r.QtdeTicketMeta < tmpQtdeTicketMeta3);
                                    break;
                                case "<=":
                                    decimal tmpQtdeTicketMeta4 = (Decimal)val;
                                    query = query.Where(r => r.QtdeTicketMeta <= tmpQtdeTicketMeta4);
                                    break;
                                case ">":
                                    decimal tmpQtdeTicketMeta5 = (Decimal)val;
                                    // Example: ">" with 0m keeps only rows with a positive target.
                                    query = query.Where(r => r.QtdeTicketMeta > tmpQtdeTicketMeta5);
                                    break;
                                case ">=":
                                    decimal tmpQtdeTicketMeta6 = (Decimal)val;
                                    query = query.Where(r => r.QtdeTicketMeta >= tmpQtdeTicketMeta6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region QtdeTicketPendente

                    // This region handles the pending ticket count, in nullable form.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeTicketPendente" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        // Because the guard reads the two following slots by position, inserting
                        // an entry between Field and Operator on the sending side would make this
                        // column's criterion disappear without an error.
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // The decimal? local is what the lambda closes over. The raw
                                    // object is never used inside the query expression.
                                    decimal? tmpQtdeTicketPendente1 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeTicketPendente == tmpQtdeTicketPendente1);
                                    break;
                                case "!=":
                                    decimal? tmpQtdeTicketPendente2 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeTicketPendente != tmpQtdeTicketPendente2);
                                    break;
                                case "<":
                                    decimal? tmpQtdeTicketPendente3 = (Decimal?)val;
                                    // Example: "<" with 10m keeps pending counts below ten. Under
                                    // lifted comparison, null counts are excluded.
                                    query = query.Where(r => r.QtdeTicketPendente < tmpQtdeTicketPendente3);
                                    break;
                                case "<=":
                                    decimal? tmpQtdeTicketPendente4 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeTicketPendente <= tmpQtdeTicketPendente4);
                                    break;
                                case ">":
                                    decimal? tmpQtdeTicketPendente5 = (Decimal?)val;
                                    // Example: ">" with 0m selects rows with outstanding tickets
                                    // and drops zero and null under in-memory evaluation.
                                    query = query.Where(r => r.QtdeTicketPendente > tmpQtdeTicketPendente5);
                                    break;
                                case ">=":
                                    decimal? tmpQtdeTicketPendente6 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeTicketPendente >= tmpQtdeTicketPendente6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region QtdeTicketRealizado

                    // This region handles the realized ticket count, in nullable form.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeTicketRealizado" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // A value that IsNullOrEmpty accepts moves on to the switch, and the
                            // switch casts it to decimal? only for a recognized operator.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Example: "==" with 250m keeps rows whose realized count is
                                    // exactly 250.
                                    decimal? tmpQtdeTicketRealizado1 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeTicketRealizado == tmpQtdeTicketRealizado1);
                                    break;
                                case "!=":
                                    decimal? tmpQtdeTicketRealizado2 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeTicketRealizado != tmpQtdeTicketRealizado2);
                                    break;
                                case "<":
                                    decimal? tmpQtdeTicketRealizado3 = (Decimal?)val;
                                    // Example: "<" with 250m keeps 249 and below.
                                    query = query.Where(r => r.QtdeTicketRealizado < tmpQtdeTicketRealizado3);
                                    break;
                                case "<=":
                                    decimal? tmpQtdeTicketRealizado4 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeTicketRealizado <= tmpQtdeTicketRealizado4);
                                    break;
                                case ">":
                                    decimal? tmpQtdeTicketRealizado5 = (Decimal?)val;
                                    // Combining ">" 100m here with "<" 200m from another triple
                                    // keeps counts strictly between 100 and 200.
                                    query = query.Where(r => r.QtdeTicketRealizado > tmpQtdeTicketRealizado5);
                                    break;
                                case ">=":
                                    decimal? tmpQtdeTicketRealizado6 = (Decimal?)val;
                                    query = query.Where(r => r.QtdeTicketRealizado >= tmpQtdeTicketRealizado6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region ValorMedioTicketMeta

                    // This region filters the target average ticket value, using the non-nullable
                    // decimal cast.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMedioTicketMeta" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // A value of 0m passes this check and builds a real filter. Only a
                            // value that IsNullOrEmpty reports is skipped.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // A monetary value must be boxed as a decimal. A double such
                                    // as 45.9 throws InvalidCastException, while 45.9m works.
                                    decimal tmpValorMedioTicketMeta1 = (Decimal)val;
                                    query = query.Where(r => r.ValorMedioTicketMeta == tmpValorMedioTicketMeta1);
                                    break;
                                case "!=":
                                    decimal tmpValorMedioTicketMeta2 = (Decimal)val;
                                    query = query.Where(r => r.ValorMedioTicketMeta != tmpValorMedioTicketMeta2);
                                    break;
                                case "<":
                                    decimal tmpValorMedioTicketMeta3 = (Decimal)val;
                                    // Example: "<" with 45.90m keeps 45.89 and drops 45.90,
                                    // because decimals compare exactly with no rounding tolerance.
                                    query = query.Where(r => r.ValorMedioTicketMeta < tmpValorMedioTicketMeta3);
                                    break;
                                case "<=":
                                    decimal tmpValorMedioTicketMeta4 = (Decimal)val;
                                    query = query.Where(r => r.ValorMedioTicketMeta <= tmpValorMedioTicketMeta4);
                                    break;
                                case ">":
                                    decimal tmpValorMedioTicketMeta5 = (Decimal)val;
                                    // Example: ">" with 100m keeps targets above one hundred.
                                    query = query.Where(r => r.ValorMedioTicketMeta > tmpValorMedioTicketMeta5);
                                    break;
                                case ">=":
                                    decimal tmpValorMedioTicketMeta6 = (Decimal)val;
                                    query = query.Where(r => r.ValorMedioTicketMeta >= tmpValorMedioTicketMeta6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region ValorMedioTicketPendente

                    // This region handles the pending average ticket value, in nullable form.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMedioTicketPendente" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // The loop over matching Field entries continues after a skip, so a
                            // later well-formed triple for this column still applies.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Equality on decimal? values is exact, so 12.345m does not
                                    // match a stored 12.34m.
                                    decimal? tmpValorMedioTicketPendente1 = (Decimal?)val;
                                    query = query.Where(r => r.ValorMedioTicketPendente == tmpValorMedioTicketPendente1);
                                    break;
                                case "!=":
                                    decimal? tmpValorMedioTicketPendente2 = (Decimal?)val;
                                    query = query.Where(r => r.ValorMedioTicketPendente != tmpValorMedioTicketPendente2);
                                    break;
                                case "<":
                                    decimal? tmpValorMedioTicketPendente3 = (Decimal?)val;
                                    // Example: "<" with 0m keeps negative pending averages only.
                                    // Zero and null rows drop out.
                                    query = query.Where(r => r.ValorMedioTicketPendente < tmpValorMedioTicketPendente3);
                                    break;
                                case "<=":
                                    decimal? tmpValorMedioTicketPendente4 = (Decimal?)val;
                                    query = query.Where(r => r.ValorMedioTicketPendente <= tmpValorMedioTicketPendente4);
                                    break;
                                case ">":
                                    decimal? tmpValorMedioTicketPendente5 = (Decimal?)val;
                                    // Under lifted semantics, a null average never compares
                                    // greater than any number, so such rows are excluded.
                                    query = query.Where(r => r.ValorMedioTicketPendente > tmpValorMedioTicketPendente5);
                                    break;
                                case ">=":
                                    decimal? tmpValorMedioTicketPendente6 = (Decimal?)val;
                                    query = query.Where(r => r.ValorMedioTicketPendente >= tmpValorMedioTicketPendente6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region ValorMedioTicketRealizado

                    // This region handles the realized average ticket value, in nullable form.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMedioTicketRealizado" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // The value is read once per matching Field entry, so each triple is
                            // checked and cast independently.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Example: "==" with 52.10m matches a stored 52.1m, because
                                    // decimal equality ignores trailing zeros.
                                    decimal? tmpValorMedioTicketRealizado1 = (Decimal?)val;
                                    query = query.Where(r => r.ValorMedioTicketRealizado == tmpValorMedioTicketRealizado1);
                                    break;
                                case "!=":
                                    decimal? tmpValorMedioTicketRealizado2 = (Decimal?)val;
                                    query = query.Where(r => r.ValorMedioTicketRealizado != tmpValorMedioTicketRealizado2);
                                    break;
                                case "<":
                                    decimal? tmpValorMedioTicketRealizado3 = (Decimal?)val;
                                    // "<" with 30m keeps realized averages below thirty. Null rows
                                    // are excluded under in-memory evaluation.
                                    query = query.Where(r => r.ValorMedioTicketRealizado < tmpValorMedioTicketRealizado3);
                                    break;
                                case "<=":
                                    decimal? tmpValorMedioTicketRealizado4 = (Decimal?)val;
                                    query = query.Where(r => r.ValorMedioTicketRealizado <= tmpValorMedioTicketRealizado4);
                                    break;
                                case ">":
                                    decimal? tmpValorMedioTicketRealizado5 = (Decimal?)val;
                                    // ">" with 30m keeps realized averages above thirty. Paired
                                    // with "<" 60m from another triple, it gives an open band.
                                    query = query.Where(r => r.ValorMedioTicketRealizado > tmpValorMedioTicketRealizado5);
                                    break;
                                case ">=":
                                    decimal? tmpValorMedioTicketRealizado6 = (Decimal?)val;
                                    query = query.Where(r => r.ValorMedioTicketRealizado >= tmpValorMedioTicketRealizado6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region ValorTotalMeta

                    // This region filters the total target value, using the non-nullable decimal
                    // cast. This is the denominator of the computed attainment column matched
                    // further down.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalMeta" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // An empty value leaves the total target unfiltered, while the other
                            // columns' criteria still apply.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // The total target must be boxed as a decimal; a boxed long or
                                    // int throws InvalidCastException.
                                    decimal tmpValorTotalMeta1 = (Decimal)val;
                                    query = query.Where(r => r.ValorTotalMeta == tmpValorTotalMeta1);
                                    break;
                                case "!=":
                                    decimal tmpValorTotalMeta2 = (Decimal)val;
                                    query = query.Where(r => r.ValorTotalMeta != tmpValorTotalMeta2);
                                    break;
                                case "<":
                                    decimal tmpValorTotalMeta3 = (Decimal)val;
                                    // Example: "<" with 10000m keeps targets of 9999.99 and below.
                                    query = query.Where(r => r.ValorTotalMeta < tmpValorTotalMeta3);
                                    break;
                                case "<=":
                                    decimal tmpValorTotalMeta4 = (Decimal)val;
                                    query = query.Where(r => r.ValorTotalMeta <= tmpValorTotalMeta4);
                                    break;
                                case ">":
                                    decimal tmpValorTotalMeta5 = (Decimal)val;
                                    // Example: ">" with 0m leaves out rows whose target is zero,
                                    // which are also the rows where the attainment formula
                                    // substitutes 1 for the divisor.
                                    query = query.Where(r => r.ValorTotalMeta > tmpValorTotalMeta5);
                                    break;
                                case ">=":
                                    decimal tmpValorTotalMeta6 = (Decimal)val;
                                    query = query.Where(r => r.ValorTotalMeta >= tmpValorTotalMeta6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region ValorTotalPendente

                    // This region handles the total pending value, in nullable form.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalPendente" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // Rejected values stop only this triple and never stop the other
                            // regions from running.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // A decimal? equality. Under in-memory lifted semantics, null
                                    // rows never equal a non-null value.
                                    decimal? tmpValorTotalPendente1 = (Decimal?)val;
                                    query = query.Where(r => r.ValorTotalPendente == tmpValorTotalPendente1);
                                    break;
                                case "!=":
                                    decimal? tmpValorTotalPendente2 = (Decimal?)val;
                                    query = query.Where(r => r.ValorTotalPendente != tmpValorTotalPendente2);
                                    break;
                                case "<":
                                    decimal? tmpValorTotalPendente3 = (Decimal?)val;
                                    // Example: "<" with 500m keeps rows with less than 500
                                    // pending.
                                    query = query.Where(r => r.ValorTotalPendente < tmpValorTotalPendente3);
                                    break;
                                case "<=":
                                    decimal? tmpValorTotalPendente4 = (Decimal?)val;
                                    query = query.Where(r => r.ValorTotalPendente <= tmpValorTotalPendente4);
                                    break;
                                case ">":
                                    decimal? tmpValorTotalPendente5 = (Decimal?)val;
                                    // ">" with 0m keeps rows that still have a positive pending
                                    // value.
                                    query = query.Where(r => r.ValorTotalPendente > tmpValorTotalPendente5);
                                    break;
                                case ">=":
                                    decimal? tmpValorTotalPendente6 = (Decimal?)val;
                                    query = query.Where(r => r.ValorTotalPendente >= tmpValorTotalPendente6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region ValorTotalRealizado

                    // This region handles the total realized value, in nullable form. This is the
                    // numerator of the computed attainment column.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalRealizado" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // When the value is empty, the criterion is dropped and the realized
                            // totals stay unfiltered.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Example: "==" with 750m keeps rows whose realized total is
                                    // exactly 750.
                                    decimal? tmpValorTotalRealizado1 = (Decimal?)val;
                                    query = query.Where(r => r.ValorTotalRealizado == tmpValorTotalRealizado1);
                                    break;
                                case "!=":
                                    decimal? tmpValorTotalRealizado2 = (Decimal?)val;
                                    query = query.Where(r => r.ValorTotalRealizado != tmpValorTotalRealizado2);
                                    break;
                                case "<":
                                    decimal? tmpValorTotalRealizado3 = (Decimal?)val;
                                    // "<" with 1000m keeps realized totals below one thousand.
                                    // Null rows fall out under lifted comparison.
                                    query = query.Where(r => r.ValorTotalRealizado < tmpValorTotalRealizado3);
                                    break;
                                case "<=":
                                    decimal? tmpValorTotalRealizado4 = (Decimal?)val;
                                    query = query.Where(r => r.ValorTotalRealizado <= tmpValorTotalRealizado4);
                                    break;
                                case ">":
                                    decimal? tmpValorTotalRealizado5 = (Decimal?)val;
                                    // ">" with 1000m keeps realized totals above one thousand.
                                    query = query.Where(r => r.ValorTotalRealizado > tmpValorTotalRealizado5);
                                    break;
                                case ">=":
                                    decimal? tmpValorTotalRealizado6 = (Decimal?)val;
                                    query = query.Where(r => r.ValorTotalRealizado >= tmpValorTotalRealizado6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region VolumeMeta

                    // This region filters the target volume, using the non-nullable decimal cast.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VolumeMeta" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.VOLUME_META")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // The skip is per triple, so one empty VolumeMeta criterion does not
                            // cancel another VolumeMeta criterion in the same search.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // The volume must arrive as a boxed decimal, even when it is a
                                    // whole number, such as 300m.
                                    decimal tmpVolumeMeta1 = (Decimal)val;
                                    query = query.Where(r => r.VolumeMeta == tmpVolumeMeta1);
                                    break;
                                case "!=":
                                    decimal tmpVolumeMeta2 = (Decimal)val;
                                    query = query.Where(r => r.VolumeMeta != tmpVolumeMeta2);
                                    break;
                                case "<":
                                    decimal tmpVolumeMeta3 = (Decimal)val;
                                    // Example: "<" with 300m keeps target volumes below 300.
                                    query = query.Where(r => r.VolumeMeta < tmpVolumeMeta3);
                                    break;
                                case "<=":
                                    decimal tmpVolumeMeta4 = (Decimal)val;
                                    query = query.Where(r => r.VolumeMeta <= tmpVolumeMeta4);
                                    break;
                                case ">":
                                    decimal tmpVolumeMeta5 = (Decimal)val;
                                    // Example: ">" with 300m keeps target volumes above 300.
                                    query = query.Where(r => r.VolumeMeta > tmpVolumeMeta5);
                                    break;
                                case ">=":
                                    decimal tmpVolumeMeta6 = (Decimal)val;
                                    query = query.Where(r => r.VolumeMeta >= tmpVolumeMeta6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region VolumeTotalPendente

                    // This region handles the pending total volume, in nullable form.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VolumeTotalPendente" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // As in the other nullable regions, the null case is filtered out
                            // here, so no criterion ever selects rows whose pending volume is
                            // null.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Equality on decimal?: 40m matches 40.0m, but not a null
                                    // column under in-memory evaluation.
                                    decimal? tmpVolumeTotalPendente1 = (Decimal?)val;
                                    query = query.Where(r => r.VolumeTotalPendente == tmpVolumeTotalPendente1);
                                    break;
                                case "!=":
                                    decimal? tmpVolumeTotalPendente2 = (Decimal?)val;
                                    query = query.Where(r => r.VolumeTotalPendente != tmpVolumeTotalPendente2);
                                    break;
                                case "<":
                                    decimal? tmpVolumeTotalPendente3 = (Decimal?)val;
                                    // "<" with 40m keeps pending volumes under forty.
                                    query = query.Where(r => r.VolumeTotalPendente < tmpVolumeTotalPendente3);
                                    break;
                                case "<=":
                                    decimal? tmpVolumeTotalPendente4 = (Decimal?)val;
                                    query = query.Where(r => r.VolumeTotalPendente <= tmpVolumeTotalPendente4);
                                    break;
                                case ">":
                                    decimal? tmpVolumeTotalPendente5 = (Decimal?)val;
                                    // ">" with 0m keeps rows that still have pending volume.
                                    query = query.Where(r => r.VolumeTotalPendente > tmpVolumeTotalPendente5);
                                    break;
                                case ">=":
                                    decimal? tmpVolumeTotalPendente6 = (Decimal?)val;
                                    query = query.Where(r => r.VolumeTotalPendente >= tmpVolumeTotalPendente6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region VolumeTotalRealizado

                    // This region handles the realized total volume, in nullable form.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VolumeTotalRealizado" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // Skipping here leaves the realized volume unfiltered for this triple
                            // only.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // Example: "==" with 280m keeps rows whose realized volume is
                                    // exactly 280.
                                    decimal? tmpVolumeTotalRealizado1 = (Decimal?)val;
                                    query = query.Where(r => r.VolumeTotalRealizado == tmpVolumeTotalRealizado1);
                                    break;
                                case "!=":
                                    decimal? tmpVolumeTotalRealizado2 = (Decimal?)val;
                                    query = query.Where(r => r.VolumeTotalRealizado != tmpVolumeTotalRealizado2);
                                    break;
                                case "<":
                                    decimal? tmpVolumeTotalRealizado3 = (Decimal?)val;
                                    // "<" with 280m keeps realized volumes below 280.
                                    query = query.Where(r => r.VolumeTotalRealizado < tmpVolumeTotalRealizado3);
                                    break;
                                case "<=":
                                    decimal? tmpVolumeTotalRealizado4 = (Decimal?)val;
                                    query = query.Where(r => r.VolumeTotalRealizado <= tmpVolumeTotalRealizado4);
                                    break;
                                case ">":
                                    decimal? tmpVolumeTotalRealizado5 = (Decimal?)val;
                                    // ">" with 280m keeps realized volumes above 280. Combined
                                    // with the target-volume filters, this can single out rows
                                    // above or below plan.
                                    query = query.Where(r => r.VolumeTotalRealizado > tmpVolumeTotalRealizado5);
                                    break;
                                case ">=":
                                    decimal? tmpVolumeTotalRealizado6 = (Decimal?)val;
                                    query = query.Where(r => r.VolumeTotalRealizado >= tmpVolumeTotalRealizado6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region PercAtingimentoReceita

                    // The second accepted string is the column expression for attainment: the
                    // realized total divided by the total target, with a target of 0 replaced by
                    // 1, then times 100. For example, 750 realized against 1000 target gives 75,
                    // and 750 against a target of 0 gives 75000. The string has to match character
                    // for character, including its spaces and parentheses.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PercAtingimentoReceita" || e.Value.ToString() == "(W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META) * 100)")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        // The computed column follows the same Field, Operator, Value layout as
                        // the stored columns and is subject to the same bounds check.
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // An empty value drops the attainment criterion, and the filter uses
                            // no other source for a default.
                            if (val.IsNullOrEmpty()) continue;
                            switch (op)
                            {
                                case "==":
                                    // The filter compares the PercAtingimentoReceita property of
                                    // each row. This method does not work the percentage out
                                    // itself.
                                    decimal? tmpPercAtingimentoReceita1 = (Decimal?)val;
                                    query = query.Where(r => r.PercAtingimentoReceita == tmpPercAtingimentoReceita1);
                                    break;
                                case "!=":
                                    decimal? tmpPercAtingimentoReceita2 = (Decimal?)val;
                                    query = query.Where(r => r.PercAtingimentoReceita != tmpPercAtingimentoReceita2);
                                    break;
                                case "<":
                                    decimal? tmpPercAtingimentoReceita3 = (Decimal?)val;
                                    // Example: "<" with 100m keeps rows that have not yet reached
                                    // their target, such as the 75 from the example above.
                                    query = query.Where(r => r.PercAtingimentoReceita < tmpPercAtingimentoReceita3);
                                    break;
                                case "<=":
                                    decimal? tmpPercAtingimentoReceita4 = (Decimal?)val;
                                    query = query.Where(r => r.PercAtingimentoReceita <= tmpPercAtingimentoReceita4);
                                    break;
                                case ">":
                                    decimal? tmpPercAtingimentoReceita5 = (Decimal?)val;
                                    // Example: ">" with 100m keeps rows that have exceeded their
                                    // target.
                                    query = query.Where(r => r.PercAtingimentoReceita > tmpPercAtingimentoReceita5);
                                    break;
                                case ">=":
                                    decimal? tmpPercAtingimentoReceita6 = (Decimal?)val;
                                    // Example: ">=" with 100m keeps rows that met or exceeded
                                    // their target. Under lifted comparison, a null attainment
                                    // value is excluded.
                                    query = query.Where(r => r.PercAtingimentoReceita >= tmpPercAtingimentoReceita6);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region DataMeta

                    // Date filtering supports only equality and inequality; the ordering operators
                    // are not handled for this column.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataMeta" || e.Value.ToString() == "W_LJV_META_COMPARA_LOJA.DATA_META")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(expr);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[idx + 1].Value.ToString();
                            object val = entitySearch.Expressions[idx + 2].Value;
                            // An empty date value is skipped, just as an empty number is in the
                            // other regions.
                            if (val.IsNullOrEmpty()) continue;
                            // Operators such as "<" or ">=" match no case here, so a date range
                            // sent this way is silently ignored.
                            switch (op)
                            {
                                case "==":
                                    // Unboxing requires a boxed DateTime. A date sent as a string,
                                    // such as "2020-01-31", throws InvalidCastException.
                                    DateTime tmpDataMeta1 = (DateTime)val;
                                    // DateTime equality compares ticks, so a filter date at
                                    // midnight does not match a stored value that includes a time
                                    // of day.
                                    query = query.Where(r => r.DataMeta == tmpDataMeta1);
                                    break;
                                case "!=":
                                    DateTime tmpDataMeta2 = (DateTime)val;
                                    // Under the same tick comparison, "!=" keeps every row whose
                                    // DataMeta differs from the given instant at all, including a
                                    // difference of only seconds.
                                    query = query.Where(r => r.DataMeta != tmpDataMeta2);
                                    break;
                            }
                        }
                    }
                    #endregion
                }
            }
        }
    }
}
