/*
 * Narrows a query of VResumoVendas_Vendedor rows using search criteria carried in EntitySearch
 * objects. The single private method walks every search aimed at that entity and, for each of a
 * fixed set of numeric columns, looks for a Field expression followed immediately by an Operator
 * expression and a Value expression. Each well-formed triple adds one Where clause to the query,
 * so all matched criteria combine as a logical AND. The narrowed query goes back to the caller
 * through the ref parameter. Triples with an empty value, an unknown operator or a broken layout
 * add nothing, while a value of the wrong boxed type makes its cast throw.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;

    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps this method from being exposed as a domain operation, so it is
        /// reachable only from code inside this partial class. The caller passes its query by ref
        /// and receives it back with extra Where clauses; the method never builds a new query from
        /// scratch, so anything the caller already filtered stays in place. Nothing runs against
        /// the data here: the query is only composed, and it executes when the caller enumerates
        /// it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetVResumoVendas_VendedorBusinessFilter(ref System.Linq.IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched; past this guard, the list itself must not
            // be null, because the Where call and the loops below enumerate it.
            if ((entitySearchList.Count > 0))
            {
                // These three scratch variables are shared by every column block below; each block
                // assigns them before reading them, so no value leaks from one block or column
                // into the next.
                int searchIndex;
                string expressionOperator;
                object expressionValue;
                // The entity name is compared with ==, an exact, case-sensitive ordinal match, so
                // "vresumovendas_vendedor" is ignored. When several searches name this entity,
                // each one runs through all the column blocks in turn and its filters stack onto
                // the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Vendedor"))
                {
                    // Expressions is treated as a flat list of Field, Operator, Value entries.
                    // ToString is called on the Value of every entry scanned here, so any entry in
                    // a matching search with a null Value makes this filter throw
                    // NullReferenceException. The column blocks run in a fixed order, whatever
                    // order the triples have in the list; since every filter is ANDed, that order
                    // does not change which rows survive.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasVendas")))
                    {
                        // IndexOf returns the first position holding an element equal to this one.
                        // If the same expression instance appears twice in the list, both
                        // iterations read the operator and value that follow the first occurrence.
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // This ensures the two entries after the Field exist. Example: with 5
                        // entries and the Field at index 2, 2 + 2 = 4 < 5 passes, so indexes 3 and
                        // 4 are read. With the Field at index 3, 5 < 5 fails and the trailing
                        // Field is skipped without an error.
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names in this exact order. A
                            // list laid out as Field, Value, Operator matches no filter, and a
                            // Field followed by another Field is skipped as well.
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                // The operator text is matched literally by the switch below, so
                                // "=>", " >=" or "eq" match no case.
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                // The value stays boxed as object until a case casts it to the
                                // column's type.
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // Values that the IsNullOrEmpty extension rejects produce no
                                // filter, so a criterion left blank means no restriction on this
                                // column rather than a match on null.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    // continue moves on to the next Field expression for this same
                                    // column; later triples and later columns are still processed.
                                    continue;
                                }

                                // There is no default branch: an operator outside the six listed
                                // leaves the query as it was and raises no error.
                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // The cast is an unboxing conversion, so the value must be
                                        // a boxed int. A boxed long, a decimal or the string "5"
                                        // throws InvalidCastException here instead of being
                                        // converted.
                                        int tmpDiasVendas1 = ((int)(expressionValue));
                                        // Each case copies the value into its own local before the
                                        // lambda captures it. That local is created fresh every
                                        // time the switch block runs, so two DiasVendas triples
                                        // keep their own numbers inside their own Where clauses.
                                        query = query.Where(r => r.DiasVendas == tmpDiasVendas1);
                                        break;
                                    case (@"!="):
                                        int tmpDiasVendas2 = ((int)(expressionValue));
                                        // Rows equal to the value are excluded; together with "=="
                                        // on another triple for the same column, the two
                                        // conditions ANDed would leave no rows.
                                        query = query.Where(r => r.DiasVendas != tmpDiasVendas2);
                                        break;
                                    case (@"<"):
                                        int tmpDiasVendas3 = ((int)(expressionValue));
                                        // A strict bound: with value 10, a row with DiasVendas 10
                                        // is dropped and 9 is kept.
                                        query = query.Where(r => r.DiasVendas < tmpDiasVendas3);
                                        break;
                                    case (@"<="):
                                        int tmpDiasVendas4 = ((int)(expressionValue));
                                        // The inclusive form keeps the boundary: with value 10, a
                                        // row with DiasVendas 10 stays.
                                        query = query.Where(r => r.DiasVendas <= tmpDiasVendas4);
                                        break;
                                    case (@">"):
                                        int tmpDiasVendas5 = ((int)(expressionValue));
                                        // Worked trace: entries [Field "DiasVendas", Operator ">",
                                        // Value 3] give searchIndex 0, 0 + 2 < 3 passes, the names
                                        // match, and this case keeps rows with DiasVendas 4 and
                                        // above.
                                        query = query.Where(r => r.DiasVendas > tmpDiasVendas5);
                                        break;
                                    case (@">="):
                                        int tmpDiasVendas6 = ((int)(expressionValue));
                                        // Two triples on this column form a range: ">=" 5 and "<="
                                        // 10 add two Where clauses, and only rows with DiasVendas
                                        // from 5 through 10 inclusive survive.
                                        query = query.Where(r => r.DiasVendas >= tmpDiasVendas6);
                                        break;
                                }
                            }
                        }
                    }

                    // A Field whose value is either "IdCatalogo" or the literal text "null" takes
                    // this branch; both spellings feed the same IdCatalogo filter below.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                // From here the block follows the same triple layout and checks as
                                // the DiasVendas block, with the value typed as a nullable int.
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // Unboxing to a nullable int accepts a boxed int; a boxed
                                        // long or a numeric string throws InvalidCastException.
                                        System.Nullable<int> tmpIdCatalogo1 = ((System.Nullable<int>)(expressionValue));
                                        // IdCatalogo is nullable, so this uses C#'s lifted
                                        // equality. Under C# rules a null column never equals a
                                        // non-null value; how a null column compares in the
                                        // executed query is decided by the provider that
                                        // translates the expression.
                                        query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<int> tmpIdCatalogo2 = ((System.Nullable<int>)(expressionValue));
                                        // Under C# lifted rules a row whose IdCatalogo is null is
                                        // unequal to any non-null value and passes this test;
                                        // provider translation may treat nulls differently.
                                        query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<int> tmpIdCatalogo3 = ((System.Nullable<int>)(expressionValue));
                                        // Ordered comparisons on nullable ints are lifted too: in
                                        // C#, a null on either side makes <, <=, > and >= false,
                                        // so such rows are dropped by every ordered case here.
                                        query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<int> tmpIdCatalogo4 = ((System.Nullable<int>)(expressionValue));
                                        query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
                                        break;
                                    case (@">"):
                                        System.Nullable<int> tmpIdCatalogo5 = ((System.Nullable<int>)(expressionValue));
                                        // Worked trace: a Value of boxed 40 with ">" keeps rows
                                        // whose IdCatalogo is 41 or more.
                                        query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
                                        break;
                                    case (@">="):
                                        System.Nullable<int> tmpIdCatalogo6 = ((System.Nullable<int>)(expressionValue));
                                        query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
                                        break;
                                }
                            }
                        }
                    }

                    // OutrosValores is the first of the nullable decimal columns; each such block
                    // repeats the layout check, the empty-value skip and the six-operator switch.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OutrosValores")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // An empty value skips only this triple; another OutrosValores
                                // triple later in the list is still examined.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // Unboxing to a nullable decimal requires a boxed decimal.
                                        // A boxed 12.5m works, while a boxed double 12.5 or a
                                        // boxed int 12 throws InvalidCastException even though the
                                        // number would fit.
                                        System.Nullable<decimal> tmpOutrosValores1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.OutrosValores == tmpOutrosValores1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpOutrosValores2 = ((System.Nullable<decimal>)(expressionValue));
                                        // Under C# lifted rules, a row whose OutrosValores is null
                                        // is unequal to a non-null value and passes this test; the
                                        // query provider decides the translated null handling.
                                        query = query.Where(r => r.OutrosValores != tmpOutrosValores2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpOutrosValores3 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.OutrosValores < tmpOutrosValores3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpOutrosValores4 = ((System.Nullable<decimal>)(expressionValue));
                                        // The inclusive bound keeps rows equal to the value: with
                                        // 0m, rows with OutrosValores 0 and below remain.
                                        query = query.Where(r => r.OutrosValores <= tmpOutrosValores4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpOutrosValores5 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.OutrosValores > tmpOutrosValores5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpOutrosValores6 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.OutrosValores >= tmpOutrosValores6);
                                        break;
                                }
                            }
                        }
                    }

                    // Participacao follows the same pattern; its filters are ANDed with any
                    // already applied for earlier columns in this search.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // Blank values are skipped so an unfilled criterion leaves
                                // Participacao unrestricted.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // The value must be a boxed decimal; a percentage passed
                                        // as a boxed double 0.25 throws here, while 0.25m is
                                        // accepted.
                                        System.Nullable<decimal> tmpParticipacao1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpParticipacao2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpParticipacao3 = ((System.Nullable<decimal>)(expressionValue));
                                        // Decimal comparison is exact: with value 0.1m, a row
                                        // holding 0.1 fails the strict test and 0.0999 passes.
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpParticipacao4 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpParticipacao5 = ((System.Nullable<decimal>)(expressionValue));
                                        // With value 0.25m, only rows whose Participacao is
                                        // strictly above 0.25 remain.
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpParticipacao6 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;
                                }
                            }
                        }
                    }

                    // PecasPorAtendimento is typed as a nullable decimal, so fractional thresholds
                    // are valid criteria here.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // As in the other blocks, the skip applies per triple, not per
                                // column.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // The cast accepts only a boxed decimal, so a whole-number
                                        // criterion must still arrive as, for example, 2m and not
                                        // as a boxed int 2.
                                        System.Nullable<decimal> tmpPecasPorAtendimento1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpPecasPorAtendimento2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpPecasPorAtendimento3 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpPecasPorAtendimento4 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpPecasPorAtendimento5 = ((System.Nullable<decimal>)(expressionValue));
                                        // Worked trace: ">" with 1.5m keeps rows with 2 pieces and
                                        // drops rows with exactly 1.5 or fewer.
                                        query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpPecasPorAtendimento6 = ((System.Nullable<decimal>)(expressionValue));
                                        // Combined with a "<=" triple on this column, this lower
                                        // bound closes a range, since every clause is ANDed.
                                        query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6);
                                        break;
                                }
                            }
                        }
                    }

                    // PrecoMedio repeats the nullable decimal pattern, matched only by the exact
                    // field name "PrecoMedio".
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // A blank criterion adds no filter, so rows with any PrecoMedio,
                                // null included, remain eligible.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // The value must be a boxed decimal; a boxed int or double
                                        // throws InvalidCastException before any clause is added.
                                        System.Nullable<decimal> tmpPrecoMedio1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpPrecoMedio2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpPrecoMedio3 = ((System.Nullable<decimal>)(expressionValue));
                                        // Under C# lifted comparison a null PrecoMedio makes the
                                        // test false, so such rows are dropped by every ordered
                                        // case.
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpPrecoMedio4 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpPrecoMedio5 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpPrecoMedio6 = ((System.Nullable<decimal>)(expressionValue));
                                        // With value 100m, rows priced exactly 100 are kept
                                        // because the bound is inclusive.
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeCupomDevolucao holds counts but is typed as a nullable decimal, so its
                    // criterion value must be a boxed decimal.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomDevolucao")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // The blank-value skip leaves earlier clauses in place; nothing
                                // already added to the query is undone.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // A boxed int 3 throws InvalidCastException here, while 3m
                                        // is accepted and compared exactly.
                                        System.Nullable<decimal> tmpQtdeCupomDevolucao1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeCupomDevolucao == tmpQtdeCupomDevolucao1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpQtdeCupomDevolucao2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeCupomDevolucao != tmpQtdeCupomDevolucao2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpQtdeCupomDevolucao3 = ((System.Nullable<decimal>)(expressionValue));
                                        // With value 1m, only rows with no returned receipts
                                        // counted as 0, or fractional values below 1, pass; null
                                        // rows are dropped under C# lifted rules.
                                        query = query.Where(r => r.QtdeCupomDevolucao < tmpQtdeCupomDevolucao3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpQtdeCupomDevolucao4 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeCupomDevolucao <= tmpQtdeCupomDevolucao4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpQtdeCupomDevolucao5 = ((System.Nullable<decimal>)(expressionValue));
                                        // Worked trace: ">" with 0m keeps rows having at least
                                        // some returns recorded.
                                        query = query.Where(r => r.QtdeCupomDevolucao > tmpQtdeCupomDevolucao5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpQtdeCupomDevolucao6 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeCupomDevolucao >= tmpQtdeCupomDevolucao6);
                                        break;
                                }
                            }
                        }
                    }

                    // QtdeCupomVenda is another nullable decimal count, matched only by its exact
                    // property name.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVenda")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // Skipping here moves to the next QtdeCupomVenda triple in the
                                // same search, if there is one.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // The criterion must be a boxed decimal; equality is
                                        // exact, so 10m matches 10.00 but not 10.5.
                                        System.Nullable<decimal> tmpQtdeCupomVenda1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeCupomVenda == tmpQtdeCupomVenda1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpQtdeCupomVenda2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeCupomVenda != tmpQtdeCupomVenda2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpQtdeCupomVenda3 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeCupomVenda < tmpQtdeCupomVenda3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpQtdeCupomVenda4 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeCupomVenda <= tmpQtdeCupomVenda4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpQtdeCupomVenda5 = ((System.Nullable<decimal>)(expressionValue));
                                        // With value 50m, rows with 51 or more receipts remain.
                                        query = query.Where(r => r.QtdeCupomVenda > tmpQtdeCupomVenda5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpQtdeCupomVenda6 = ((System.Nullable<decimal>)(expressionValue));
                                        // A ">=" and a "<" triple together give a half-open range,
                                        // for example 10m inclusive to 20m exclusive.
                                        query = query.Where(r => r.QtdeCupomVenda >= tmpQtdeCupomVenda6);
                                        break;
                                }
                            }
                        }
                    }

                    // This Field also matches the dotted spelling
                    // "V_RESUMO_VENDAS.QTDE_SHOWROOMING"; both feed the same QtdeShowrooming
                    // filter, so a search may use either form.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_SHOWROOMING")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // The skip rule is the same whichever of the two field spellings
                                // matched.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // Unboxing requires a decimal; the choice of field
                                        // spelling does not change the accepted value type.
                                        System.Nullable<decimal> tmpQtdeShowrooming1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeShowrooming == tmpQtdeShowrooming1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpQtdeShowrooming2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeShowrooming != tmpQtdeShowrooming2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpQtdeShowrooming3 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeShowrooming < tmpQtdeShowrooming3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpQtdeShowrooming4 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeShowrooming <= tmpQtdeShowrooming4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpQtdeShowrooming5 = ((System.Nullable<decimal>)(expressionValue));
                                        // Under C# lifted comparison, rows with a null
                                        // QtdeShowrooming fail this test as well as every other
                                        // ordered case.
                                        query = query.Where(r => r.QtdeShowrooming > tmpQtdeShowrooming5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpQtdeShowrooming6 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.QtdeShowrooming >= tmpQtdeShowrooming6);
                                        break;
                                }
                            }
                        }
                    }

                    // TicketMedio is matched only by its exact property name; it has no dotted
                    // alternative spelling.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // A blank TicketMedio criterion leaves the column unrestricted.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // A boxed double such as 79.9 throws InvalidCastException;
                                        // the value must be 79.9m.
                                        System.Nullable<decimal> tmpTicketMedio1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.TicketMedio == tmpTicketMedio1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpTicketMedio2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.TicketMedio != tmpTicketMedio2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpTicketMedio3 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.TicketMedio < tmpTicketMedio3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpTicketMedio4 = ((System.Nullable<decimal>)(expressionValue));
                                        // With value 80m, rows whose TicketMedio is exactly 80 are
                                        // kept.
                                        query = query.Where(r => r.TicketMedio <= tmpTicketMedio4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpTicketMedio5 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.TicketMedio > tmpTicketMedio5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpTicketMedio6 = ((System.Nullable<decimal>)(expressionValue));
                                        // Paired with a "<=" triple, this yields a closed range on
                                        // TicketMedio because both clauses are ANDed.
                                        query = query.Where(r => r.TicketMedio >= tmpTicketMedio6);
                                        break;
                                }
                            }
                        }
                    }

                    // The Field matches either "ValorBrutoShowrooming" or
                    // "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING"; both spellings apply to the same
                    // property.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // The skip works the same for either spelling, and only this
                                // triple is affected.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // The value must be a boxed decimal, whichever field
                                        // spelling was used.
                                        System.Nullable<decimal> tmpValorBrutoShowrooming1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorBrutoShowrooming == tmpValorBrutoShowrooming1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpValorBrutoShowrooming2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorBrutoShowrooming != tmpValorBrutoShowrooming2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpValorBrutoShowrooming3 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorBrutoShowrooming < tmpValorBrutoShowrooming3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpValorBrutoShowrooming4 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorBrutoShowrooming <= tmpValorBrutoShowrooming4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpValorBrutoShowrooming5 = ((System.Nullable<decimal>)(expressionValue));
                                        // Worked trace: [Field
                                        // "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", Operator ">",
                                        // Value 0m] keeps rows with a positive
                                        // ValorBrutoShowrooming.
                                        query = query.Where(r => r.ValorBrutoShowrooming > tmpValorBrutoShowrooming5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpValorBrutoShowrooming6 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorBrutoShowrooming >= tmpValorBrutoShowrooming6);
                                        break;
                                }
                            }
                        }
                    }

                    // The dotted alternative here spells "VALOR_DESCONTO_SHOWROOMING" in full
                    // while the property is ValorDescShowrooming; the match is on the exact text,
                    // so only these two strings apply.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // An empty value adds no filter for this column.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // Unboxing accepts a boxed decimal; a boxed int 0 throws,
                                        // so zero must arrive as 0m.
                                        System.Nullable<decimal> tmpValorDescShowrooming1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorDescShowrooming == tmpValorDescShowrooming1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpValorDescShowrooming2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorDescShowrooming != tmpValorDescShowrooming2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpValorDescShowrooming3 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorDescShowrooming < tmpValorDescShowrooming3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpValorDescShowrooming4 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorDescShowrooming <= tmpValorDescShowrooming4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpValorDescShowrooming5 = ((System.Nullable<decimal>)(expressionValue));
                                        // With value 0m, only rows where some discount was
                                        // recorded remain.
                                        query = query.Where(r => r.ValorDescShowrooming > tmpValorDescShowrooming5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpValorDescShowrooming6 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorDescShowrooming >= tmpValorDescShowrooming6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorFrete is matched by its exact property name only.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorFrete")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // A blank ValorFrete criterion leaves freight unrestricted.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // Freight values must arrive as boxed decimals; equality
                                        // is exact, so 15m matches 15.00 but not 15.01.
                                        System.Nullable<decimal> tmpValorFrete1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorFrete == tmpValorFrete1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpValorFrete2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorFrete != tmpValorFrete2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpValorFrete3 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorFrete < tmpValorFrete3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpValorFrete4 = ((System.Nullable<decimal>)(expressionValue));
                                        // With value 0m, this keeps rows with no freight or a
                                        // negative amount, and drops rows with a null ValorFrete
                                        // under C# lifted rules.
                                        query = query.Where(r => r.ValorFrete <= tmpValorFrete4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpValorFrete5 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorFrete > tmpValorFrete5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpValorFrete6 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorFrete >= tmpValorFrete6);
                                        break;
                                }
                            }
                        }
                    }

                    // This block runs last for each search and accepts "ValorShowrooming" or
                    // "V_RESUMO_VENDAS.VALOR_SHOWROOMING". When it finishes, the outer loop moves
                    // to the next search for this entity, adding further clauses to the same
                    // query.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_SHOWROOMING")))
                    {
                        searchIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                            {
                                expressionOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                expressionValue = entitySearch.Expressions[searchIndex + 2].Value;

                                // Skipping here ends only this triple; clauses already added in
                                // earlier blocks stay on the query.
                                if (expressionValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (expressionOperator)
                                {
                                    case (@"=="):
                                        // The value must be a boxed decimal; any other boxed type
                                        // throws InvalidCastException.
                                        System.Nullable<decimal> tmpValorShowrooming1 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorShowrooming == tmpValorShowrooming1);
                                        break;
                                    case (@"!="):
                                        System.Nullable<decimal> tmpValorShowrooming2 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorShowrooming != tmpValorShowrooming2);
                                        break;
                                    case (@"<"):
                                        System.Nullable<decimal> tmpValorShowrooming3 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorShowrooming < tmpValorShowrooming3);
                                        break;
                                    case (@"<="):
                                        System.Nullable<decimal> tmpValorShowrooming4 = ((System.Nullable<decimal>)(expressionValue));
                                        query = query.Where(r => r.ValorShowrooming <= tmpValorShowrooming4);
                                        break;
                                    case (@">"):
                                        System.Nullable<decimal> tmpValorShowrooming5 = ((System.Nullable<decimal>)(expressionValue));
                                        // With value 1000m, only rows above 1000 remain; nulls
                                        // fail under C# lifted comparison.
                                        query = query.Where(r => r.ValorShowrooming > tmpValorShowrooming5);
                                        break;
                                    case (@">="):
                                        System.Nullable<decimal> tmpValorShowrooming6 = ((System.Nullable<decimal>)(expressionValue));
                                        // This is the final clause any search can add; the caller
                                        // then sees the narrowed query through its ref argument.
                                        query = query.Where(r => r.ValorShowrooming >= tmpValorShowrooming6);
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
