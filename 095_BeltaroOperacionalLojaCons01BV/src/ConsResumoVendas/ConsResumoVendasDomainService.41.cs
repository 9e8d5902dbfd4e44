/*
 * Narrows a query over VResumoVendas_Operador rows using numeric filters taken from a list of
 * EntitySearch entries. The single method scans each entry aimed at that entity and looks for runs
 * of three expressions in a row: Field, then Operator, then Value. For each recognised field and
 * comparison operator, it appends a Where clause to the query passed in by reference. The clauses
 * chain, so all conditions combine with logical AND, and nothing is executed until the caller
 * enumerates the query. Field blocks run in a fixed order: IdCatalogo as an int?, then twelve
 * decimal? properties from OutrosValores to ValorShowrooming.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The RIA Services IgnoreAttribute keeps the domain service from treating this method as
        /// an operation. The query is passed by ref, so the caller's variable is replaced with the
        /// new, more filtered IQueryable returned by each Where. A null entitySearchList throws
        /// NullReferenceException at the Count check below, so callers must pass at least an empty
        /// list.
        /// </summary>
        [IgnoreAttribute]
        private void SetVResumoVendas_OperadorBusinessFilter(ref IQueryable<VResumoVendas_Operador> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the caller's query exactly as it was. The outer Where over an
            // empty list would also produce no iterations, so this check only saves that work.
            if (entitySearchList.Count > 0)
            {
                // Holds the position of the current Field entry. It is reused by every block and
                // reassigned before each use, so no value carries over between fields.
                int index;
                // Holds the operator text of the current triple. Like index, it is shared by all
                // blocks and is only read within the iteration that set it.
                string expression;
                // Declared outside every loop, so a lambda that captured value directly would see
                // each later reassignment and, once the deferred query runs, compare against the
                // last operand read. Each case therefore copies it into its own tmp local first.
                object value;
                // Only entries whose EntityName equals "VResumoVendas_Operador" exactly (ordinal,
                // case-sensitive) are used; entries for other entities are ignored. If several
                // entries match, the filters from all of them are stacked on the same query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Operador"))
                {
                    // Matches Field entries naming IdCatalogo, and also Field entries whose value
                    // text is "null". Name is tested first, so ToString runs only on Field
                    // entries, but a Field entry whose Value is null throws NullReferenceException
                    // here. Every match is processed, so two IdCatalogo triples yield two ANDed
                    // conditions.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // The operator and operand sit in the next two slots of the same list, so
                        // the Field's position is needed to reach them. For example, [Field
                        // "IdCatalogo", Operator ">=", Value 10] gives index 0, operator at 1 and
                        // operand at 2.
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        // Guards both index + 1 and index + 2 before they are read. With Count 3
                        // and index 0, 2 < 3 passes; a Field that is second of only two entries
                        // (index 1, Count 2) fails 3 < 2 and is skipped instead of reading past
                        // the end.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The three entries must appear strictly as Field, Operator, Value.
                            // Any other layout, such as a Value placed before its Operator, is
                            // ignored without error, and no condition is added for that Field.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // The operator text is matched by the switch as an exact string,
                                // so forms like "=", "<>" or " >= " with spaces hit no case.
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                // The operand stays boxed as object, and its runtime type alone
                                // decides whether the cast inside each case succeeds.
                                value = entitySearch.Expressions[index + 2].Value;

                                // Operands for which IsNullOrEmpty reports true add no condition.
                                // continue moves on to the next matching IdCatalogo Field entry,
                                // not to the next field block, so later triples in the same entry
                                // are still applied.
                                if (value.IsNullOrEmpty()) continue;

                                // Exactly six operator strings are recognised. Any other text
                                // falls out of the switch with no case taken, leaving the query
                                // unchanged for this triple.
                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        // Unboxing to int? succeeds only when value holds an int.
                                        // A boxed long such as 5L, a short, or the string "5"
                                        // throws InvalidCastException instead of converting, so
                                        // callers must supply the operand as an int.
                                        var tmpIdCatalogo1 = (int?)value;
                                        // The copy in tmpIdCatalogo1 lives in this iteration's
                                        // scope, so the deferred lambda keeps this triple's
                                        // operand. For example, operand 7 yields only rows whose
                                        // IdCatalogo equals 7.
                                        query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpIdCatalogo2 = (int?)value;
                                        // Under C# lifted comparison, a row whose IdCatalogo is
                                        // null satisfies != 7 when evaluated in memory, because
                                        // null != 7 is true.
                                        query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpIdCatalogo3 = (int?)value;
                                        // Lifted ordering comparisons are false when either side
                                        // is null, so in memory a row with a null IdCatalogo fails
                                        // <, <=, > and >=. For example, operand 10 with "<" keeps
                                        // 3 and 9 but not 10.
                                        query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpIdCatalogo4 = (int?)value;
                                        // With operand 10, "<=" keeps 9 and 10, differing from "<"
                                        // only at the operand itself.
                                        query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpIdCatalogo5 = (int?)value;
                                        // With operand 10, ">" keeps 11 and above but not 10.
                                        query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpIdCatalogo6 = (int?)value;
                                        // With operand 10, ">=" keeps 10 and above. A second
                                        // triple with "<=" and 20 on the same entry narrows the
                                        // result to the range 10 to 20, because the two Where
                                        // calls are ANDed.
                                        query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #region OutrosValores

                    // The same scan is repeated for the decimal OutrosValores. Besides the
                    // property name, a Field whose value text is "0" also matches here. That "0"
                    // alternative recurs in seven more blocks below, so a single "0" triple is
                    // applied to each of those properties in turn.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OutrosValores" || e.Value.ToString() == "0")))
                    {
                        // index is recomputed for each matching Field, because the value left by
                        // the IdCatalogo block belongs to a different entry.
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        // The same bounds rule holds: an OutrosValores Field in either of the last
                        // two slots has no complete triple and adds nothing.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Layout is checked by Name only; the operator text itself is
                            // validated later by the switch.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                // value now holds this block's operand. Earlier filters already
                                // captured their own copies, so overwriting it here does not
                                // change them.
                                value = entitySearch.Expressions[index + 2].Value;

                                // As in the IdCatalogo block, a blank operand skips only this
                                // triple.
                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        // Unboxing to decimal? needs a boxed decimal. An operand
                                        // of 12.5 held as a double, or the int 12, throws
                                        // InvalidCastException, so this and every later block
                                        // require decimal operands such as 12.5m.
                                        var tmpOutrosValores1 = (decimal?)value;
                                        // For example, operand 0m keeps only rows whose
                                        // OutrosValores is exactly zero.
                                        query = query.Where(r => r.OutrosValores == tmpOutrosValores1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpOutrosValores2 = (decimal?)value;
                                        query = query.Where(r => r.OutrosValores != tmpOutrosValores2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpOutrosValores3 = (decimal?)value;
                                        // With operand 100m, "<" keeps 99.99 but not 100.00, since
                                        // decimal comparison is exact.
                                        query = query.Where(r => r.OutrosValores < tmpOutrosValores3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpOutrosValores4 = (decimal?)value;
                                        query = query.Where(r => r.OutrosValores <= tmpOutrosValores4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpOutrosValores5 = (decimal?)value;
                                        query = query.Where(r => r.OutrosValores > tmpOutrosValores5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpOutrosValores6 = (decimal?)value;
                                        // Each case copies the operand into its own local, as in
                                        // the earlier cases, so every appended condition keeps the
                                        // operand of its own triple.
                                        query = query.Where(r => r.OutrosValores >= tmpOutrosValores6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region Participacao

                    // Participacao is filtered the same way, and the "0" Field matches here too.
                    // For example, [Field "0", Operator "<", Value 5m] adds OutrosValores < 5 and
                    // then Participacao < 5, and keeps going through every block that accepts "0",
                    // with all the conditions ANDed.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // A blank operand skips only this triple; any other Participacao
                                // triple in the same entry is still applied.
                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpParticipacao1 = (decimal?)value;
                                        // With operand 0.25m, only rows whose Participacao equals
                                        // 0.25 exactly are kept; 0.250 compares equal as a
                                        // decimal.
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpParticipacao2 = (decimal?)value;
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpParticipacao3 = (decimal?)value;
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpParticipacao4 = (decimal?)value;
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpParticipacao5 = (decimal?)value;
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpParticipacao6 = (decimal?)value;
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region PecasPorAtendimento

                    // PecasPorAtendimento follows the same layout and also accepts the "0" Field,
                    // so it is the third property to receive a "0" triple's condition.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // A skipped triple here leaves the conditions already appended by
                                // earlier blocks in place on the query.
                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpPecasPorAtendimento1 = (decimal?)value;
                                        // The operand must be a boxed decimal such as 2m; a boxed
                                        // int 2 fails the cast above.
                                        query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpPecasPorAtendimento2 = (decimal?)value;
                                        query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpPecasPorAtendimento3 = (decimal?)value;
                                        query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpPecasPorAtendimento4 = (decimal?)value;
                                        query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpPecasPorAtendimento5 = (decimal?)value;
                                        query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpPecasPorAtendimento6 = (decimal?)value;
                                        query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region PrecoMedio

                    // PrecoMedio is the fourth block that accepts the "0" alternative alongside
                    // its own property name.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // A blank operand adds no PrecoMedio condition but does not stop
                                // the later field blocks from running.
                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpPrecoMedio1 = (decimal?)value;
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpPrecoMedio2 = (decimal?)value;
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpPrecoMedio3 = (decimal?)value;
                                        // With operand 50m, "<" keeps 49.99 and below. A null
                                        // PrecoMedio fails the test under in-memory lifted
                                        // comparison.
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpPrecoMedio4 = (decimal?)value;
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpPrecoMedio5 = (decimal?)value;
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpPrecoMedio6 = (decimal?)value;
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region QtdeCupomDevolucao

                    // QtdeCupomDevolucao also accepts the "0" Field. The operand is cast to
                    // decimal?, so it must be supplied as a decimal such as 3m, whatever the
                    // property's own numeric type.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomDevolucao" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpQtdeCupomDevolucao1 = (decimal?)value;
                                        // The comparison is built against decimal?, so, for
                                        // example, operand 3m keeps rows whose QtdeCupomDevolucao
                                        // equals 3.
                                        query = query.Where(r => r.QtdeCupomDevolucao == tmpQtdeCupomDevolucao1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpQtdeCupomDevolucao2 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomDevolucao != tmpQtdeCupomDevolucao2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpQtdeCupomDevolucao3 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomDevolucao < tmpQtdeCupomDevolucao3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpQtdeCupomDevolucao4 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomDevolucao <= tmpQtdeCupomDevolucao4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpQtdeCupomDevolucao5 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomDevolucao > tmpQtdeCupomDevolucao5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpQtdeCupomDevolucao6 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomDevolucao >= tmpQtdeCupomDevolucao6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region QtdeCupomVenda

                    // QtdeCupomVenda is the sixth block that matches the "0" alternative, with the
                    // same triple layout and operators.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVenda" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // continue here moves on to the next QtdeCupomVenda match only.
                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpQtdeCupomVenda1 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVenda == tmpQtdeCupomVenda1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpQtdeCupomVenda2 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVenda != tmpQtdeCupomVenda2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpQtdeCupomVenda3 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVenda < tmpQtdeCupomVenda3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpQtdeCupomVenda4 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVenda <= tmpQtdeCupomVenda4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpQtdeCupomVenda5 = (decimal?)value;
                                        // With operand 10m, ">" keeps rows with 11 or more, and
                                        // also any value above 10, such as 10.5.
                                        query = query.Where(r => r.QtdeCupomVenda > tmpQtdeCupomVenda5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpQtdeCupomVenda6 = (decimal?)value;
                                        query = query.Where(r => r.QtdeCupomVenda >= tmpQtdeCupomVenda6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region QtdeShowrooming

                    // QtdeShowrooming does not take the "0" alternative. Instead, a Field holding
                    // the text "V_RESUMO_VENDAS.QTDE_SHOWROOMING" also selects this block, so
                    // either spelling filters the same property.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_SHOWROOMING")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // A blank operand skips this triple under either Field spelling.
                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpQtdeShowrooming1 = (decimal?)value;
                                        // A "0" Field triple never reaches this block, because
                                        // only the two spellings in the Where above match it.
                                        query = query.Where(r => r.QtdeShowrooming == tmpQtdeShowrooming1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpQtdeShowrooming2 = (decimal?)value;
                                        query = query.Where(r => r.QtdeShowrooming != tmpQtdeShowrooming2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpQtdeShowrooming3 = (decimal?)value;
                                        query = query.Where(r => r.QtdeShowrooming < tmpQtdeShowrooming3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpQtdeShowrooming4 = (decimal?)value;
                                        query = query.Where(r => r.QtdeShowrooming <= tmpQtdeShowrooming4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpQtdeShowrooming5 = (decimal?)value;
                                        query = query.Where(r => r.QtdeShowrooming > tmpQtdeShowrooming5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpQtdeShowrooming6 = (decimal?)value;
                                        query = query.Where(r => r.QtdeShowrooming >= tmpQtdeShowrooming6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region TicketMedio

                    // TicketMedio returns to the "0" alternative, so a "0" triple also constrains
                    // TicketMedio along with the blocks above that accept it.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // As in every block, a blank operand adds no condition here.
                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpTicketMedio1 = (decimal?)value;
                                        query = query.Where(r => r.TicketMedio == tmpTicketMedio1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpTicketMedio2 = (decimal?)value;
                                        query = query.Where(r => r.TicketMedio != tmpTicketMedio2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpTicketMedio3 = (decimal?)value;
                                        query = query.Where(r => r.TicketMedio < tmpTicketMedio3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpTicketMedio4 = (decimal?)value;
                                        query = query.Where(r => r.TicketMedio <= tmpTicketMedio4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpTicketMedio5 = (decimal?)value;
                                        query = query.Where(r => r.TicketMedio > tmpTicketMedio5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpTicketMedio6 = (decimal?)value;
                                        // With operand 80m, ">=" keeps 80.00 and above. Combined
                                        // with a "<=" 120m triple, the two ANDed clauses keep 80
                                        // to 120.
                                        query = query.Where(r => r.TicketMedio >= tmpTicketMedio6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region ValorBrutoShowrooming

                    // ValorBrutoShowrooming accepts its property name or the dotted text
                    // "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING", but not "0".
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpValorBrutoShowrooming1 = (decimal?)value;
                                        // Equality on decimal is exact, so operand 10m matches a
                                        // stored 10.00 and does not match 10.001.
                                        query = query.Where(r => r.ValorBrutoShowrooming == tmpValorBrutoShowrooming1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpValorBrutoShowrooming2 = (decimal?)value;
                                        query = query.Where(r => r.ValorBrutoShowrooming != tmpValorBrutoShowrooming2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpValorBrutoShowrooming3 = (decimal?)value;
                                        query = query.Where(r => r.ValorBrutoShowrooming < tmpValorBrutoShowrooming3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpValorBrutoShowrooming4 = (decimal?)value;
                                        query = query.Where(r => r.ValorBrutoShowrooming <= tmpValorBrutoShowrooming4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpValorBrutoShowrooming5 = (decimal?)value;
                                        query = query.Where(r => r.ValorBrutoShowrooming > tmpValorBrutoShowrooming5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpValorBrutoShowrooming6 = (decimal?)value;
                                        query = query.Where(r => r.ValorBrutoShowrooming >= tmpValorBrutoShowrooming6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region ValorDescShowrooming

                    // ValorDescShowrooming is selected by its property name or by the dotted text
                    // "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING". The two spellings differ in
                    // wording, and both must match exactly as written.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // A blank operand skips only this triple.
                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpValorDescShowrooming1 = (decimal?)value;
                                        query = query.Where(r => r.ValorDescShowrooming == tmpValorDescShowrooming1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpValorDescShowrooming2 = (decimal?)value;
                                        // In memory, a row with a null ValorDescShowrooming passes
                                        // != 5m, since the lifted inequality of null and 5 is
                                        // true.
                                        query = query.Where(r => r.ValorDescShowrooming != tmpValorDescShowrooming2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpValorDescShowrooming3 = (decimal?)value;
                                        query = query.Where(r => r.ValorDescShowrooming < tmpValorDescShowrooming3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpValorDescShowrooming4 = (decimal?)value;
                                        query = query.Where(r => r.ValorDescShowrooming <= tmpValorDescShowrooming4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpValorDescShowrooming5 = (decimal?)value;
                                        query = query.Where(r => r.ValorDescShowrooming > tmpValorDescShowrooming5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpValorDescShowrooming6 = (decimal?)value;
                                        query = query.Where(r => r.ValorDescShowrooming >= tmpValorDescShowrooming6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region ValorFrete

                    // ValorFrete is the last block that accepts the "0" alternative. A "0" triple
                    // has therefore added eight ANDed conditions by the end of this block:
                    // OutrosValores through QtdeCupomVenda, plus TicketMedio and ValorFrete.
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorFrete" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpValorFrete1 = (decimal?)value;
                                        // With operand 0m, only rows with no freight value
                                        // recorded as exactly zero are kept; rows with a null
                                        // ValorFrete fail the equality.
                                        query = query.Where(r => r.ValorFrete == tmpValorFrete1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpValorFrete2 = (decimal?)value;
                                        query = query.Where(r => r.ValorFrete != tmpValorFrete2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpValorFrete3 = (decimal?)value;
                                        query = query.Where(r => r.ValorFrete < tmpValorFrete3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpValorFrete4 = (decimal?)value;
                                        query = query.Where(r => r.ValorFrete <= tmpValorFrete4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpValorFrete5 = (decimal?)value;
                                        query = query.Where(r => r.ValorFrete > tmpValorFrete5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpValorFrete6 = (decimal?)value;
                                        query = query.Where(r => r.ValorFrete >= tmpValorFrete6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region ValorShowrooming

                    // ValorShowrooming is the final block and is selected by its property name or
                    // the dotted text "V_RESUMO_VENDAS.VALOR_SHOWROOMING".
                    foreach (EntitySearchExpression partialExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_SHOWROOMING")))
                    {
                        index = entitySearch.Expressions.IndexOf(partialExpression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                expression = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // A blank operand adds nothing, and the query keeps every
                                // condition appended earlier.
                                if (value.IsNullOrEmpty()) continue;

                                switch (expression)
                                {
                                    case "==":
                                        #region
                                        var tmpValorShowrooming1 = (decimal?)value;
                                        query = query.Where(r => r.ValorShowrooming == tmpValorShowrooming1);
                                        break;
                                        #endregion
                                    case "!=":
                                        #region
                                        var tmpValorShowrooming2 = (decimal?)value;
                                        query = query.Where(r => r.ValorShowrooming != tmpValorShowrooming2);
                                        break;
                                        #endregion
                                    case "<":
                                        #region
                                        var tmpValorShowrooming3 = (decimal?)value;
                                        query = query.Where(r => r.ValorShowrooming < tmpValorShowrooming3);
                                        break;
                                        #endregion
                                    case "<=":
                                        #region
                                        var tmpValorShowrooming4 = (decimal?)value;
                                        query = query.Where(r => r.ValorShowrooming <= tmpValorShowrooming4);
                                        break;
                                        #endregion
                                    case ">":
                                        #region
                                        var tmpValorShowrooming5 = (decimal?)value;
                                        query = query.Where(r => r.ValorShowrooming > tmpValorShowrooming5);
                                        break;
                                        #endregion
                                    case ">=":
                                        #region
                                        var tmpValorShowrooming6 = (decimal?)value;
                                        // This is the last clause appended. After this point, the
                                        // caller's query variable holds every recognised condition
                                        // from every matching entry, still unexecuted until it is
                                        // enumerated.
                                        query = query.Where(r => r.ValorShowrooming >= tmpValorShowrooming6);
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                    #endregion
                }
            }
        }
    }
}
