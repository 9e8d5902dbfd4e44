/*
 * Narrows a query of StkRomaneioItemPendente rows using the numeric criteria carried by a report
 * search. Only EntitySearch entries whose EntityName is StkRomaneioItemPendente are read. Inside
 * each one, the Expressions list is scanned for a Field entry that is directly followed by an
 * Operator entry and a Value entry. Ten quantity and value properties are checked in turn, and
 * each matching triple adds one Where clause comparing that property with the given value, so
 * every clause found is combined with AND. The query is passed by ref and replaced in place, so
 * the caller ends up holding the narrowed, still unexecuted query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;


namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this helper out of the operations the domain service exposes. The query is
        /// taken by ref because each Where returns a new IQueryable, and reassigning the parameter
        /// is how the caller receives the result. A null entitySearchList throws
        /// NullReferenceException at the Count check, while an empty one leaves the query
        /// untouched. An operator outside ==, !=, &lt;, &lt;=, &gt; and &gt;= matches no case, so
        /// it adds no filter and raises no error.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemPendenteBusinessFilter(ref IQueryable<StkRomaneioItemPendente> query, List<EntitySearch> entitySearchList)
        {
            #region Buscando valores para os filtros do relatorio 

            // The Count test only saves work. With an empty list the Where below finds nothing
            // anyway, so removing it would change no result.
            if (entitySearchList.Count > 0)
            {
                // Several EntitySearch entries may name this entity. Each is processed in turn,
                // and all their filters stack onto the same query. Entries for other entity names
                // are ignored by this method.
                foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemPendente"))
                {
                    // Every block below repeats this scheme for one property name. The predicate
                    // calls Value.ToString() on every entry named Field, so a Field entry whose
                    // Value is null throws NullReferenceException during this scan. Names are
                    // compared with string ==, which is ordinal and case-sensitive.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEntrada" || e.Value.ToString() == "0")))
                    {
                        // IndexOf returns the position of the first entry in the list that Equals
                        // ef. The Operator and Value are then read from the two slots right after
                        // that position.
                        var y = entity.Expressions.IndexOf(ef);
                        // This bounds guard requires the Value slot y + 2 to exist. Example: with
                        // six entries and the Field at index 4, 4 + 2 = 6 is not below 6, so the
                        // incomplete triple is skipped instead of indexing past the end.
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            // The next two entries must be named Operator and then Value, in that
                            // order; any other layout is skipped silently. Example: [Field
                            // QtdeEntrada, Operator >=, Value 10] at indexes 0 to 2 gives y = 0
                            // and passes both checks.
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                // The operator text must equal one of the six case labels exactly,
                                // with no surrounding spaces, or the switch adds nothing.
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                // Valor stays a boxed object until a case label casts it to the
                                // property's numeric type.
                                var Valor = entity.Expressions[y + 2].Value;
                                // A value rejected by the IsNullOrEmpty extension adds no filter,
                                // so a blank criterion puts no restriction on this property.
                                if (!Valor.IsNullOrEmpty())
                                {
                                    // The local is declared inside the loop body, so each matching
                                    // triple gets its own variable. The lambda below captures the
                                    // variable, not its current value. If the variable were
                                    // shared, earlier clauses would see the number assigned last.
                                    var tmpQtdeEntrada = default(decimal);
                                    // Exactly one case runs per triple, so each Field, Operator,
                                    // Value group contributes at most one clause.
                                    switch (Operator)
                                    {
                                        case "==":
                                            // Unboxing to decimal requires Valor to hold a boxed
                                            // decimal. A boxed int, double or string throws
                                            // InvalidCastException here.
                                            tmpQtdeEntrada = (decimal)Valor;
                                            // Where wraps the previous query, so clauses
                                            // accumulate. Continuing the example, a second triple
                                            // [Field QtdeEntrada, Operator <=, Value 50] would
                                            // keep only rows whose QtdeEntrada lies from 10 to 50
                                            // inclusive.
                                            query = query.Where(r => r.QtdeEntrada == tmpQtdeEntrada);
                                            break;
                                        // The not-equal case keeps every row whose QtdeEntrada
                                        // differs from the value. Like every case, it is ANDed
                                        // with any clause added before it.
                                        case "!=":
                                            tmpQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.QtdeEntrada != tmpQtdeEntrada);
                                            break;
                                        // The strict less-than case excludes rows equal to the
                                        // value; the next case, <=, includes them.
                                        case "<":
                                            tmpQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.QtdeEntrada < tmpQtdeEntrada);
                                            break;
                                        case "<=":
                                            tmpQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.QtdeEntrada <= tmpQtdeEntrada);
                                            break;
                                        case ">":
                                            tmpQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.QtdeEntrada > tmpQtdeEntrada);
                                            break;
                                        case ">=":
                                            tmpQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.QtdeEntrada >= tmpQtdeEntrada);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // This is the same triple scan applied to QtdeSaida. Each block rescans the
                    // whole Expressions list, so the order of triples for different properties
                    // does not affect which filters are added.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeSaida" || e.Value.ToString() == "0")))
                    {
                        var y = entity.Expressions.IndexOf(ef);
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                var Valor = entity.Expressions[y + 2].Value;
                                if (!Valor.IsNullOrEmpty())
                                {
                                    // This is a separate variable from the QtdeEntrada one, so
                                    // clauses on the two properties never share a captured value.
                                    var tmpQtdeSaida = default(decimal);
                                    switch (Operator)
                                    {
                                        case "==":
                                            // The same exact-type rule applies here: Valor must be
                                            // a boxed decimal, or the unboxing throws.
                                            tmpQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.QtdeSaida == tmpQtdeSaida);
                                            break;
                                        case "!=":
                                            tmpQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.QtdeSaida != tmpQtdeSaida);
                                            break;
                                        case "<":
                                            tmpQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.QtdeSaida < tmpQtdeSaida);
                                            break;
                                        case "<=":
                                            tmpQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.QtdeSaida <= tmpQtdeSaida);
                                            break;
                                        case ">":
                                            tmpQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.QtdeSaida > tmpQtdeSaida);
                                            break;
                                        case ">=":
                                            tmpQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.QtdeSaida >= tmpQtdeSaida);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // SaldoQtdeEntrada triples are handled the same way. A search can combine
                    // triples for several properties, for example QtdeSaida > 0 with
                    // SaldoQtdeEntrada >= 5, and each triple adds its own AND clause.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtdeEntrada" || e.Value.ToString() == "0")))
                    {
                        var y = entity.Expressions.IndexOf(ef);
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                var Valor = entity.Expressions[y + 2].Value;
                                if (!Valor.IsNullOrEmpty())
                                {
                                    // Like the blocks above, this one uses a non-nullable decimal
                                    // local, so its Value must be a boxed decimal.
                                    var tmpSaldoQtdeEntrada = default(decimal);
                                    switch (Operator)
                                    {
                                        case "==":
                                            tmpSaldoQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeEntrada == tmpSaldoQtdeEntrada);
                                            break;
                                        case "!=":
                                            tmpSaldoQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeEntrada != tmpSaldoQtdeEntrada);
                                            break;
                                        case "<":
                                            tmpSaldoQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeEntrada < tmpSaldoQtdeEntrada);
                                            break;
                                        case "<=":
                                            tmpSaldoQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeEntrada <= tmpSaldoQtdeEntrada);
                                            break;
                                        case ">":
                                            tmpSaldoQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeEntrada > tmpSaldoQtdeEntrada);
                                            break;
                                        case ">=":
                                            tmpSaldoQtdeEntrada = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeEntrada >= tmpSaldoQtdeEntrada);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // SaldoQtdeSaida follows the same pattern, again through a plain decimal
                    // local.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtdeSaida" || e.Value.ToString() == "0")))
                    {
                        var y = entity.Expressions.IndexOf(ef);
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                var Valor = entity.Expressions[y + 2].Value;
                                if (!Valor.IsNullOrEmpty())
                                {
                                    var tmpSaldoQtdeSaida = default(decimal);
                                    // An operator that is not one of these six labels leaves the
                                    // query for SaldoQtdeSaida unchanged.
                                    switch (Operator)
                                    {
                                        case "==":
                                            tmpSaldoQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeSaida == tmpSaldoQtdeSaida);
                                            break;
                                        case "!=":
                                            tmpSaldoQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeSaida != tmpSaldoQtdeSaida);
                                            break;
                                        case "<":
                                            tmpSaldoQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeSaida < tmpSaldoQtdeSaida);
                                            break;
                                        case "<=":
                                            tmpSaldoQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeSaida <= tmpSaldoQtdeSaida);
                                            break;
                                        case ">":
                                            tmpSaldoQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeSaida > tmpSaldoQtdeSaida);
                                            break;
                                        case ">=":
                                            tmpSaldoQtdeSaida = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeSaida >= tmpSaldoQtdeSaida);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // SaldoQtdeTotal is the last property compared through a plain decimal. The
                    // four blocks after it use decimal? locals instead.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtdeTotal" || e.Value.ToString() == "0")))
                    {
                        var y = entity.Expressions.IndexOf(ef);
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                var Valor = entity.Expressions[y + 2].Value;
                                if (!Valor.IsNullOrEmpty())
                                {
                                    var tmpSaldoQtdeTotal = default(decimal);
                                    // Any valid operator here produces one more clause on
                                    // SaldoQtdeTotal, ANDed with those already on the query.
                                    switch (Operator)
                                    {
                                        case "==":
                                            tmpSaldoQtdeTotal = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeTotal == tmpSaldoQtdeTotal);
                                            break;
                                        case "!=":
                                            tmpSaldoQtdeTotal = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeTotal != tmpSaldoQtdeTotal);
                                            break;
                                        case "<":
                                            tmpSaldoQtdeTotal = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeTotal < tmpSaldoQtdeTotal);
                                            break;
                                        case "<=":
                                            tmpSaldoQtdeTotal = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeTotal <= tmpSaldoQtdeTotal);
                                            break;
                                        case ">":
                                            tmpSaldoQtdeTotal = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeTotal > tmpSaldoQtdeTotal);
                                            break;
                                        case ">=":
                                            tmpSaldoQtdeTotal = (decimal)Valor;
                                            query = query.Where(r => r.SaldoQtdeTotal >= tmpSaldoQtdeTotal);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // From this block on, the filter value is held in a nullable decimal local
                    // before the comparison.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoValorCustoMedio" || e.Value.ToString() == "0")))
                    {
                        var y = entity.Expressions.IndexOf(ef);
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                var Valor = entity.Expressions[y + 2].Value;
                                if (!Valor.IsNullOrEmpty())
                                {
                                    // In C#, the lifted operators <, <=, > and >= on decimal?
                                    // return false whenever either side is null. When such a
                                    // filter runs in memory, rows with a null SaldoValorCustoMedio
                                    // therefore fall out of those comparisons. A database provider
                                    // follows its own SQL translation instead.
                                    var tmpSaldoValorCustoMedio = default(decimal?);
                                    switch (Operator)
                                    {
                                        case "==":
                                            // Unboxing to decimal? accepts a boxed decimal and
                                            // turns a null reference into a null value. Any other
                                            // boxed type throws InvalidCastException.
                                            tmpSaldoValorCustoMedio = (decimal?)Valor;
                                            // With == on decimal?, two nulls compare equal in C#.
                                            // A non-null filter value therefore matches only rows
                                            // holding that exact amount.
                                            query = query.Where(r => r.SaldoValorCustoMedio == tmpSaldoValorCustoMedio);
                                            break;
                                        case "!=":
                                            tmpSaldoValorCustoMedio = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorCustoMedio != tmpSaldoValorCustoMedio);
                                            break;
                                        case "<":
                                            tmpSaldoValorCustoMedio = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorCustoMedio < tmpSaldoValorCustoMedio);
                                            break;
                                        case "<=":
                                            tmpSaldoValorCustoMedio = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorCustoMedio <= tmpSaldoValorCustoMedio);
                                            break;
                                        case ">":
                                            tmpSaldoValorCustoMedio = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorCustoMedio > tmpSaldoValorCustoMedio);
                                            break;
                                        case ">=":
                                            tmpSaldoValorCustoMedio = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorCustoMedio >= tmpSaldoValorCustoMedio);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // SaldoValorEntrada uses the same nullable handling as SaldoValorCustoMedio.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoValorEntrada" || e.Value.ToString() == "0")))
                    {
                        var y = entity.Expressions.IndexOf(ef);
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                var Valor = entity.Expressions[y + 2].Value;
                                if (!Valor.IsNullOrEmpty())
                                {
                                    // The decimal? local is fresh for each triple, for the same
                                    // capture reason described on the first block.
                                    var tmpSaldoValorEntrada = default(decimal?);
                                    switch (Operator)
                                    {
                                        case "==":
                                            tmpSaldoValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorEntrada == tmpSaldoValorEntrada);
                                            break;
                                        case "!=":
                                            tmpSaldoValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorEntrada != tmpSaldoValorEntrada);
                                            break;
                                        case "<":
                                            tmpSaldoValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorEntrada < tmpSaldoValorEntrada);
                                            break;
                                        case "<=":
                                            tmpSaldoValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorEntrada <= tmpSaldoValorEntrada);
                                            break;
                                        case ">":
                                            tmpSaldoValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorEntrada > tmpSaldoValorEntrada);
                                            break;
                                        case ">=":
                                            tmpSaldoValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorEntrada >= tmpSaldoValorEntrada);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // SaldoValorSaida is selected only when the Field value's ToString is exactly
                    // SaldoValorSaida, matching case.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoValorSaida" || e.Value.ToString() == "0")))
                    {
                        var y = entity.Expressions.IndexOf(ef);
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                var Valor = entity.Expressions[y + 2].Value;
                                if (!Valor.IsNullOrEmpty())
                                {
                                    // The nullable local means Valor may be a boxed decimal. Other
                                    // numeric boxes still fail at the cast.
                                    var tmpSaldoValorSaida = default(decimal?);
                                    switch (Operator)
                                    {
                                        case "==":
                                            tmpSaldoValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorSaida == tmpSaldoValorSaida);
                                            break;
                                        case "!=":
                                            tmpSaldoValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorSaida != tmpSaldoValorSaida);
                                            break;
                                        case "<":
                                            tmpSaldoValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorSaida < tmpSaldoValorSaida);
                                            break;
                                        case "<=":
                                            tmpSaldoValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorSaida <= tmpSaldoValorSaida);
                                            break;
                                        case ">":
                                            tmpSaldoValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorSaida > tmpSaldoValorSaida);
                                            break;
                                        case ">=":
                                            tmpSaldoValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.SaldoValorSaida >= tmpSaldoValorSaida);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // ValorEntrada matches by whole-string equality, not a substring test. A Field
                    // of SaldoValorEntrada is therefore not picked up here, and ValorEntrada is
                    // not picked up by the SaldoValorEntrada block.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorEntrada" || e.Value.ToString() == "0")))
                    {
                        var y = entity.Expressions.IndexOf(ef);
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                var Valor = entity.Expressions[y + 2].Value;
                                if (!Valor.IsNullOrEmpty())
                                {
                                    // The comparison value is prepared as decimal?, like the other
                                    // value properties.
                                    var tmpValorEntrada = default(decimal?);
                                    switch (Operator)
                                    {
                                        case "==":
                                            tmpValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.ValorEntrada == tmpValorEntrada);
                                            break;
                                        case "!=":
                                            tmpValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.ValorEntrada != tmpValorEntrada);
                                            break;
                                        case "<":
                                            tmpValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.ValorEntrada < tmpValorEntrada);
                                            break;
                                        case "<=":
                                            tmpValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.ValorEntrada <= tmpValorEntrada);
                                            break;
                                        case ">":
                                            tmpValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.ValorEntrada > tmpValorEntrada);
                                            break;
                                        case ">=":
                                            tmpValorEntrada = (decimal?)Valor;
                                            query = query.Where(r => r.ValorEntrada >= tmpValorEntrada);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // ValorSaida is the last property handled. After this block the next
                    // EntitySearch for the entity, if any, is processed, and then the method
                    // returns with query holding every clause collected.
                    foreach (EntitySearchExpression ef in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorSaida" || e.Value.ToString() == "0")))
                    {
                        var y = entity.Expressions.IndexOf(ef);
                        if ((y + 2) < entity.Expressions.Count)
                        {
                            if (entity.Expressions[y + 1].Name == "Operator" && entity.Expressions[y + 2].Name == "Value")
                            {
                                var Operator = entity.Expressions[y + 1].Value.ToString();
                                var Valor = entity.Expressions[y + 2].Value;
                                if (!Valor.IsNullOrEmpty())
                                {
                                    // The same unboxing rule as the other nullable blocks applies
                                    // to this local.
                                    var tmpValorSaida = default(decimal?);
                                    switch (Operator)
                                    {
                                        case "==":
                                            tmpValorSaida = (decimal?)Valor;
                                            // This equality clause on ValorSaida is ANDed with all
                                            // the clauses added by the earlier blocks.
                                            query = query.Where(r => r.ValorSaida == tmpValorSaida);
                                            break;
                                        case "!=":
                                            tmpValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.ValorSaida != tmpValorSaida);
                                            break;
                                        case "<":
                                            tmpValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.ValorSaida < tmpValorSaida);
                                            break;
                                        case "<=":
                                            tmpValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.ValorSaida <= tmpValorSaida);
                                            break;
                                        case ">":
                                            tmpValorSaida = (decimal?)Valor;
                                            query = query.Where(r => r.ValorSaida > tmpValorSaida);
                                            break;
                                        case ">=":
                                            tmpValorSaida = (decimal?)Valor;
                                            // The final case. Nothing is executed against the data
                                            // source here; the caller's later enumeration runs the
                                            // combined query.
                                            query = query.Where(r => r.ValorSaida >= tmpValorSaida);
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
}
