/*
 * Narrows a query over VResumoVendas_Vendedor rows by turning the filters carried in a list of
 * EntitySearch objects into chained LINQ Where clauses. SetVResumoVendas_VendedorBusinessFilter
 * receives the caller's query by reference and reads every EntitySearch whose EntityName is
 * VResumoVendas_Vendedor. For each supported column it looks for a Field expression followed
 * directly by an Operator expression and then a Value expression. Each well-formed triple is cast
 * to the column's type and appended as one more Where, so all recognized filters combine with AND.
 * Nothing runs against the data here: the query stays deferred until the caller enumerates it, and
 * unknown columns, unknown operators, malformed triples and empty values add no condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;

using Beltaro.Tools;
using Beltaro.Business.Common;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region Data Services

        #region SetVResumoVendas_VendedorBusinessFilter

        /// <summary>
        /// Adiciona filtros automáticos em tempo de execução...
        /// </summary>
        /// <param name="query">
        ///     Query de consulta que representa o conjunto.
        /// </param>
        /// <param name="entitySearchList">
        ///     Objetodo tipo <see cref="Beltaro.Tools.EntitySearch"/> que serve como representação XML de filtro.
        /// </param>
        [Ignore()]
        private void SetVResumoVendas_VendedorBusinessFilter(ref IQueryable<VResumoVendas_Vendedor> query, List<EntitySearch> entitySearchList)
        {
            // Position of the matched Field expression inside item.Expressions; the Operator and
            // Value are expected at indice + 1 and indice + 2. It is shared by every column loop
            // below and reassigned on each match, so no value carries over from one match to the
            // next.
            int indice;

            // Operator text taken from the expression after the Field. Only the six exact strings
            // ==, !=, <, <=, > and >= are acted on, so a text such as = or <>, or one with
            // surrounding spaces, adds no filter.
            string operador;

            // Raw boxed value of the Value expression, declared once and reused by every triple.
            // Because of that, each case below copies it into its own typed local before building
            // a lambda: a lambda capturing valor itself would read whatever valor last held when
            // the deferred query runs, so two filters on one column would both use the later
            // value.
            object valor;

            // The list must not be null, since Count is read on it. An empty list skips all the
            // work and leaves the caller's query exactly as it was passed in.
            if (entitySearchList.Count > 0)
            {
                // Only entries for this entity are read; entries naming another entity are passed
                // over. When several entries name this entity, the filters of all of them are
                // appended to the same query, each one narrowing it further.
                foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Vendedor"))
                {
                    // A filter is read as three consecutive expressions: a "Field" naming the
                    // column, then an "Operator", then a "Value".
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasVendas")))
                    {
                        // IndexOf gives the first position whose element equals this expression,
                        // and the triple is read relative to that position. Example: for [Field
                        // DiasVendas, Operator >=, Value 10, Field DiasVendas, Operator <=, Value
                        // 20] the two matches sit at positions 0 and 3.
                        indice = item.Expressions.IndexOf(entitySearch);

                        // Checks that both following positions exist before indexing them. With
                        // six expressions, a Field at 3 passes (5 < 6), while a Field at 4 or 5
                        // fails, so a truncated filter at the end of the list is ignored instead
                        // of indexing past the end.
                        if ((indice + 2) < item.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names in this exact order. A
                            // Field followed by a Value and then an Operator, or by another Field,
                            // is treated as malformed and contributes no condition.
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                // ToString is called on the Operator's Value, so that value must
                                // not be null once the names have matched. The loop's match
                                // predicate likewise calls ToString on every Field expression's
                                // Value.
                                operador = item.Expressions[indice + 1].Value.ToString();

                                // Kept as object here; the cast to the column's type happens
                                // inside each case, after the operator is known to be one of the
                                // handled ones.
                                valor = item.Expressions[indice + 2].Value;

                                // When IsNullOrEmpty returns true, continue moves to the next
                                // matching Field of this same column, so one blank value does not
                                // stop the remaining triples or columns from being applied.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Dispatch on the exact operator text. There is no default case,
                                // so any other text leaves the query unchanged. Locals declared in
                                // one switch section are in scope for the whole switch block,
                                // which is why each case uses a differently numbered name.
                                switch (operador)
                                {
                                    // Every case follows the same pattern: unbox valor into a
                                    // typed local, then wrap the current query in one more Where,
                                    // so earlier filters are kept and this one is added with AND.
                                    case "==":
                                        // The cast unboxes to System.Int32, so valor must hold a
                                        // boxed Int32 exactly: a boxed int 30 yields 30, while a
                                        // boxed long 30L or the string "30" throws
                                        // InvalidCastException. The local is declared inside the
                                        // loop body, so each iteration captures its own copy.
                                        var tmpDiasVendas1 = (System.Int32)valor;

                                        // The comparison is stored in the query's expression with
                                        // the captured local, not evaluated now; it is evaluated
                                        // only when the caller enumerates the result.
                                        query = query.Where(r => r.DiasVendas == tmpDiasVendas1);

                                        break;

                                    // Keeps rows whose DiasVendas differs from the value; with
                                    // value 0 it drops only the rows equal to 0.
                                    case "!=":
                                        var tmpDiasVendas2 = (System.Int32)valor;

                                        query = query.Where(r => r.DiasVendas != tmpDiasVendas2);

                                        break;

                                    // Strict and inclusive bounds can be combined through two
                                    // triples on one column: >= 10 followed by <= 20 appends two
                                    // Where calls and keeps DiasVendas from 10 to 20 inclusive.
                                    case "<":
                                        var tmpDiasVendas3 = (System.Int32)valor;

                                        query = query.Where(r => r.DiasVendas < tmpDiasVendas3);

                                        break;

                                    case "<=":
                                        var tmpDiasVendas4 = (System.Int32)valor;

                                        query = query.Where(r => r.DiasVendas <= tmpDiasVendas4);

                                        break;

                                    // Strictly above the bound: with 7, a row holding 7 is
                                    // excluded and one holding 8 is kept.
                                    case ">":
                                        var tmpDiasVendas5 = (System.Int32)valor;

                                        query = query.Where(r => r.DiasVendas > tmpDiasVendas5);

                                        break;

                                    case ">=":
                                        var tmpDiasVendas6 = (System.Int32)valor;

                                        query = query.Where(r => r.DiasVendas >= tmpDiasVendas6);

                                        break;
                                }
                            }
                        }
                    }

                    // Same triple scan for IdCatalogo, with values unboxed to Nullable<Int32>.
                    // Each column loop rescans the whole expression list on its own, so the order
                    // in which columns appear in the list does not change the result, only the set
                    // of conditions.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // The position is looked up again for each match because the loop yields
                        // the expression itself, not its index.
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                // The blank-value skip applies per triple here too, so an empty
                                // IdCatalogo value never reaches the unboxing cast below.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Unboxing to Nullable<Int32> accepts a boxed Int32 (boxed
                                        // 7 gives 7); a boxed long or decimal throws
                                        // InvalidCastException, so the caller must send an Int32
                                        // for this column.
                                        var tmpIdCatalogo1 = (System.Nullable<System.Int32>)valor;

                                        // Under C# semantics, comparisons with a Nullable<Int32>
                                        // are lifted: evaluated in memory, a row whose IdCatalogo
                                        // is null gives false for ==, <, <=, > and >= against 7,
                                        // and true for !=.
                                        query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);

                                        break;

                                    case "!=":
                                        var tmpIdCatalogo2 = (System.Nullable<System.Int32>)valor;

                                        query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);

                                        break;

                                    // Two triples can bound this column from both sides:
                                    // IdCatalogo > 3 and IdCatalogo < 7 together keep 4, 5 and 6.
                                    case "<":
                                        var tmpIdCatalogo3 = (System.Nullable<System.Int32>)valor;

                                        query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);

                                        break;

                                    case "<=":
                                        var tmpIdCatalogo4 = (System.Nullable<System.Int32>)valor;

                                        query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);

                                        break;

                                    case ">":
                                        var tmpIdCatalogo5 = (System.Nullable<System.Int32>)valor;

                                        query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);

                                        break;

                                    case ">=":
                                        var tmpIdCatalogo6 = (System.Nullable<System.Int32>)valor;

                                        query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);

                                        break;
                                }
                            }
                        }
                    }

                    // OutrosValores triples. From here on every column is unboxed to
                    // Nullable<Decimal>, so each Value must hold a boxed decimal: a boxed double
                    // 12.5 or boxed int 12 throws InvalidCastException at the cast, although both
                    // could be converted to decimal by an explicit conversion.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OutrosValores")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                // A skipped triple leaves indice, operador and valor holding its
                                // data, but each is overwritten before it is read again, so
                                // nothing leaks into the next match.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Boxed 12.5m unboxes to 12.5m. Decimal equality ignores
                                        // trailing zeros, so a value of 12.50m and a row holding
                                        // 12.5 compare equal.
                                        var tmpOutrosValores1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.OutrosValores == tmpOutrosValores1);

                                        break;

                                    case "!=":
                                        // With 0m this keeps every row whose OutrosValores is
                                        // anything other than zero.
                                        var tmpOutrosValores2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.OutrosValores != tmpOutrosValores2);

                                        break;

                                    case "<":
                                        var tmpOutrosValores3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.OutrosValores < tmpOutrosValores3);

                                        break;

                                    case "<=":
                                        var tmpOutrosValores4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.OutrosValores <= tmpOutrosValores4);

                                        break;

                                    case ">":
                                        var tmpOutrosValores5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.OutrosValores > tmpOutrosValores5);

                                        break;

                                    case ">=":
                                        var tmpOutrosValores6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.OutrosValores >= tmpOutrosValores6);

                                        break;
                                }
                            }
                        }
                    }

                    // Participacao triples, handled exactly like OutrosValores; only the property
                    // compared inside each lambda differs.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                // Value is read from indice + 2 only after both neighbour names
                                // were checked, so it always comes from the expression named
                                // Value.
                                valor = item.Expressions[indice + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // A filter == 0.25m keeps rows whose Participacao is
                                        // exactly 0.25; decimal holds this value without the
                                        // rounding a binary floating type would introduce.
                                        var tmpParticipacao1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.Participacao == tmpParticipacao1);

                                        break;

                                    case "!=":
                                        var tmpParticipacao2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.Participacao != tmpParticipacao2);

                                        break;

                                    case "<":
                                        var tmpParticipacao3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.Participacao < tmpParticipacao3);

                                        break;

                                    case "<=":
                                        var tmpParticipacao4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);

                                        break;

                                    case ">":
                                        var tmpParticipacao5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.Participacao > tmpParticipacao5);

                                        break;

                                    // Inclusive bound: with 0.25m, a row holding 0.25 is kept,
                                    // where > would drop it.
                                    case ">=":
                                        var tmpParticipacao6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);

                                        break;
                                }
                            }
                        }
                    }

                    // PecasPorAtendimento triples. Duplicate triples are not merged: two identical
                    // > 2 triples append two identical Where calls, with the same outcome as one.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            // Same name check as the other columns; a Field here followed by
                            // anything but Operator then Value is ignored without error.
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Example: Value 1.5m with == builds a condition that
                                        // keeps rows whose PecasPorAtendimento equals 1.5.
                                        var tmpPecasPorAtendimento1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1);

                                        break;

                                    case "!=":
                                        var tmpPecasPorAtendimento2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2);

                                        break;

                                    // With 2m, keeps rows below 2; a row holding exactly 2 is
                                    // excluded.
                                    case "<":
                                        var tmpPecasPorAtendimento3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3);

                                        break;

                                    case "<=":
                                        var tmpPecasPorAtendimento4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4);

                                        break;

                                    case ">":
                                        var tmpPecasPorAtendimento5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5);

                                        break;

                                    case ">=":
                                        var tmpPecasPorAtendimento6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6);

                                        break;
                                }
                            }
                        }
                    }

                    // PrecoMedio triples. The Field must name the column exactly, including letter
                    // case, because string == compares ordinally and case-sensitively, so
                    // precomedio is not matched.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                // An empty value here skips only this PrecoMedio triple; later
                                // PrecoMedio triples in the same list are still read.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        var tmpPrecoMedio1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);

                                        break;

                                    case "!=":
                                        var tmpPrecoMedio2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);

                                        break;

                                    case "<":
                                        var tmpPrecoMedio3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);

                                        break;

                                    case "<=":
                                        var tmpPrecoMedio4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);

                                        break;

                                    // Example: a PrecoMedio triple > 100m and another <= 250m
                                    // together keep values above 100 up to and including 250.
                                    case ">":
                                        var tmpPrecoMedio5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);

                                        break;

                                    case ">=":
                                        var tmpPrecoMedio6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);

                                        break;
                                }
                            }
                        }
                    }

                    // QtdeCupomDevolucao triples. Values are unboxed to Nullable<Decimal> here as
                    // well, so a whole number must arrive boxed as a decimal, such as 3m, not as
                    // an int 3.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomDevolucao")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Boxed 3m unboxes to 3m and keeps rows whose
                                        // QtdeCupomDevolucao equals 3.
                                        var tmpQtdeCupomDevolucao1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomDevolucao == tmpQtdeCupomDevolucao1);

                                        break;

                                    case "!=":
                                        var tmpQtdeCupomDevolucao2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomDevolucao != tmpQtdeCupomDevolucao2);

                                        break;

                                    // Strict lower-than: with 1m only rows below 1 remain, which
                                    // in memory also excludes rows where the column is null.
                                    case "<":
                                        var tmpQtdeCupomDevolucao3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomDevolucao < tmpQtdeCupomDevolucao3);

                                        break;

                                    case "<=":
                                        var tmpQtdeCupomDevolucao4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomDevolucao <= tmpQtdeCupomDevolucao4);

                                        break;

                                    case ">":
                                        var tmpQtdeCupomDevolucao5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomDevolucao > tmpQtdeCupomDevolucao5);

                                        break;

                                    case ">=":
                                        var tmpQtdeCupomDevolucao6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomDevolucao >= tmpQtdeCupomDevolucao6);

                                        break;
                                }
                            }
                        }
                    }

                    // QtdeCupomVenda triples with the same decimal cast: 3m passes, a boxed int 3
                    // throws.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVenda")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                // Skips only this triple when the value is blank; the query keeps
                                // every condition appended so far.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        var tmpQtdeCupomVenda1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomVenda == tmpQtdeCupomVenda1);

                                        break;

                                    case "!=":
                                        var tmpQtdeCupomVenda2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomVenda != tmpQtdeCupomVenda2);

                                        break;

                                    case "<":
                                        var tmpQtdeCupomVenda3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomVenda < tmpQtdeCupomVenda3);

                                        break;

                                    case "<=":
                                        var tmpQtdeCupomVenda4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomVenda <= tmpQtdeCupomVenda4);

                                        break;

                                    case ">":
                                        var tmpQtdeCupomVenda5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomVenda > tmpQtdeCupomVenda5);

                                        break;

                                    // Inclusive lower bound; with 10m a row holding 10 is kept.
                                    case ">=":
                                        var tmpQtdeCupomVenda6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeCupomVenda >= tmpQtdeCupomVenda6);

                                        break;
                                }
                            }
                        }
                    }

                    // QtdeShowrooming accepts two Field spellings, the property name and the
                    // qualified V_RESUMO_VENDAS.QTDE_SHOWROOMING form; both filter the same
                    // property under the same triple rules.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_SHOWROOMING")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            // The alias only changes how the Field is matched; the Operator and
                            // Value neighbours are checked the same way.
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // If the list holds one triple in each spelling, both are
                                        // matched by this loop and both conditions are appended.
                                        var tmpQtdeShowrooming1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeShowrooming == tmpQtdeShowrooming1);

                                        break;

                                    case "!=":
                                        var tmpQtdeShowrooming2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeShowrooming != tmpQtdeShowrooming2);

                                        break;

                                    case "<":
                                        var tmpQtdeShowrooming3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeShowrooming < tmpQtdeShowrooming3);

                                        break;

                                    case "<=":
                                        var tmpQtdeShowrooming4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeShowrooming <= tmpQtdeShowrooming4);

                                        break;

                                    case ">":
                                        var tmpQtdeShowrooming5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeShowrooming > tmpQtdeShowrooming5);

                                        break;

                                    case ">=":
                                        var tmpQtdeShowrooming6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.QtdeShowrooming >= tmpQtdeShowrooming6);

                                        break;
                                }
                            }
                        }
                    }

                    // TicketMedio triples accept only the property name; no qualified spelling is
                    // matched for this column.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Example: Value 99.90m with == keeps rows whose
                                        // TicketMedio equals 99.9.
                                        var tmpTicketMedio1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.TicketMedio == tmpTicketMedio1);

                                        break;

                                    case "!=":
                                        var tmpTicketMedio2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.TicketMedio != tmpTicketMedio2);

                                        break;

                                    case "<":
                                        var tmpTicketMedio3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.TicketMedio < tmpTicketMedio3);

                                        break;

                                    case "<=":
                                        var tmpTicketMedio4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.TicketMedio <= tmpTicketMedio4);

                                        break;

                                    case ">":
                                        // With 0m this keeps rows with a positive TicketMedio
                                        // only.
                                        var tmpTicketMedio5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.TicketMedio > tmpTicketMedio5);

                                        break;

                                    case ">=":
                                        var tmpTicketMedio6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.TicketMedio >= tmpTicketMedio6);

                                        break;
                                }
                            }
                        }
                    }

                    // ValorBrutoShowrooming accepts its property name or the qualified
                    // V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING spelling.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Same Nullable<Decimal> unboxing as the other decimal
                                        // columns; a boxed string such as "10" throws instead of
                                        // being parsed.
                                        var tmpValorBrutoShowrooming1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorBrutoShowrooming == tmpValorBrutoShowrooming1);

                                        break;

                                    case "!=":
                                        var tmpValorBrutoShowrooming2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorBrutoShowrooming != tmpValorBrutoShowrooming2);

                                        break;

                                    case "<":
                                        var tmpValorBrutoShowrooming3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorBrutoShowrooming < tmpValorBrutoShowrooming3);

                                        break;

                                    case "<=":
                                        var tmpValorBrutoShowrooming4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorBrutoShowrooming <= tmpValorBrutoShowrooming4);

                                        break;

                                    case ">":
                                        var tmpValorBrutoShowrooming5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorBrutoShowrooming > tmpValorBrutoShowrooming5);

                                        break;

                                    case ">=":
                                        var tmpValorBrutoShowrooming6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorBrutoShowrooming >= tmpValorBrutoShowrooming6);

                                        break;
                                }
                            }
                        }
                    }

                    // ValorDescShowrooming matches its property name or
                    // V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING; the qualified spelling does not
                    // repeat the property name, so a Field must use one of these two texts
                    // exactly.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Example: Value 0m with == keeps rows whose
                                        // ValorDescShowrooming is exactly zero.
                                        var tmpValorDescShowrooming1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorDescShowrooming == tmpValorDescShowrooming1);

                                        break;

                                    case "!=":
                                        var tmpValorDescShowrooming2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorDescShowrooming != tmpValorDescShowrooming2);

                                        break;

                                    case "<":
                                        var tmpValorDescShowrooming3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorDescShowrooming < tmpValorDescShowrooming3);

                                        break;

                                    case "<=":
                                        var tmpValorDescShowrooming4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorDescShowrooming <= tmpValorDescShowrooming4);

                                        break;

                                    case ">":
                                        var tmpValorDescShowrooming5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorDescShowrooming > tmpValorDescShowrooming5);

                                        break;

                                    case ">=":
                                        var tmpValorDescShowrooming6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorDescShowrooming >= tmpValorDescShowrooming6);

                                        break;
                                }
                            }
                        }
                    }

                    // ValorFrete triples, matched by the property name only.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorFrete")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // Boxed 15m unboxes to 15m; a boxed double 15.0 throws
                                        // InvalidCastException.
                                        var tmpValorFrete1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorFrete == tmpValorFrete1);

                                        break;

                                    case "!=":
                                        var tmpValorFrete2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorFrete != tmpValorFrete2);

                                        break;

                                    case "<":
                                        var tmpValorFrete3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorFrete < tmpValorFrete3);

                                        break;

                                    case "<=":
                                        var tmpValorFrete4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorFrete <= tmpValorFrete4);

                                        break;

                                    case ">":
                                        var tmpValorFrete5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorFrete > tmpValorFrete5);

                                        break;

                                    // Inclusive bound; combine with a <= triple to keep a closed
                                    // range of ValorFrete.
                                    case ">=":
                                        var tmpValorFrete6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorFrete >= tmpValorFrete6);

                                        break;
                                }
                            }
                        }
                    }

                    // Last column handled: ValorShowrooming or V_RESUMO_VENDAS.VALOR_SHOWROOMING.
                    // After this loop the next matching EntitySearch entry is processed.
                    foreach (EntitySearchExpression entitySearch in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_SHOWROOMING")))
                    {
                        indice = item.Expressions.IndexOf(entitySearch);

                        if ((indice + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[indice + 1].Name == "Operator") && (item.Expressions[indice + 2].Name == "Value"))
                            {
                                operador = item.Expressions[indice + 1].Value.ToString();

                                valor = item.Expressions[indice + 2].Value;

                                // Only this triple is skipped; conditions already appended for
                                // earlier columns stay on the query.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        var tmpValorShowrooming1 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorShowrooming == tmpValorShowrooming1);

                                        break;

                                    case "!=":
                                        var tmpValorShowrooming2 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorShowrooming != tmpValorShowrooming2);

                                        break;

                                    case "<":
                                        var tmpValorShowrooming3 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorShowrooming < tmpValorShowrooming3);

                                        break;

                                    case "<=":
                                        var tmpValorShowrooming4 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorShowrooming <= tmpValorShowrooming4);

                                        break;

                                    case ">":
                                        var tmpValorShowrooming5 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorShowrooming > tmpValorShowrooming5);

                                        break;

                                    case ">=":
                                        // After the last entry the method returns; through the ref
                                        // parameter the caller's variable already holds the query
                                        // with every appended condition.
                                        var tmpValorShowrooming6 = (System.Nullable<System.Decimal>)valor;

                                        query = query.Where(r => r.ValorShowrooming >= tmpValorShowrooming6);

                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
