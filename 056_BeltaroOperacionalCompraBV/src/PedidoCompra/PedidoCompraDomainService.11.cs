/*
 * Narrows LINQ queries over LogPedidoMovimentacao and SimulacaoCondicaoPagamento using search
 * criteria sent as EntitySearch objects. Each method keeps the EntitySearch entries whose
 * EntityName matches its entity. In each flat Expressions list it looks for a Field entry followed
 * directly by an Operator entry and a Value entry. Every well-formed triple with a recognised
 * operator appends one Where to the query passed by ref, so the caller's variable ends up holding
 * all criteria ANDed together. Triples with an unknown operator, a null or empty value, or a
 * broken layout leave the query as it was.
 */
using Beltaro.Data;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
        #region Business Methods
        #region LogPedidoMovimentacao
            /// <summary>
            /// Narrows the caller's query for triples addressed to LogPedidoMovimentacao. The
            /// Produto text column is handled first, then the numeric IdGalralioPedido column.
            /// Since each accepted triple only appends a Where, the order of the loops does not
            /// change which rows survive.
            /// </summary>
            [Ignore]
            private void SetLogPedidoMovimentacaoBusinessFilter(ref IQueryable<LogPedidoMovimentacao> query, List<EntitySearch> entitySearchList)
            {
                // An empty list skips all work and leaves the query untouched. A null list throws
                // here, because Count is read without a null check.
                if (entitySearchList.Count > 0)
                {
                    // The entity name is compared with ordinal, case-sensitive string equality. If
                    // several EntitySearch entries name this entity, each one is applied in turn,
                    // and their criteria are all ANDed.
                    foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "LogPedidoMovimentacao"))
                    {
                        // Because && short-circuits, only entries named Field have their Value
                        // converted with ToString. A Field entry whose Value is null therefore
                        // throws NullReferenceException here.
                        foreach (var item in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Produto" || e.Value.ToString() == "''")))
                        {
                            // The position of the Field entry is needed so that its Operator and
                            // Value neighbours can be read by offset.
                            int index = es.Expressions.IndexOf(item);
                            // Guards the reads at index + 1 and index + 2. A Field entry sitting
                            // in the last or second-to-last slot is silently ignored instead of
                            // throwing ArgumentOutOfRangeException.
                            if ((index + 2) < es.Expressions.Count)
                            {
                                // The three entries must be adjacent and in exactly this order.
                                // For example, Field, Value, Operator, or Field with another entry
                                // in between, is skipped.
                                if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                                {
                                    string @operator = es.Expressions[index + 1].Value.ToString();
                                    object value = es.Expressions[index + 2].Value;
                                    // A missing or empty value means the criterion does nothing at
                                    // all, rather than filtering for null or empty Produto.
                                    if (value.IsNullOrEmpty()) continue;
                                    // SQL-style Like patterns are rewritten into one of the string
                                    // methods handled by the switch below. The choice depends only
                                    // on where the % signs are.
                                    if (@operator == "Like")
                                    {
                                        string s = value.ToString();

                                        // Both the first and the last character must be %, as
                                        // Left(1) and Right(1) test them. A lone "%" qualifies
                                        // too: it becomes Contains with an empty string, which
                                        // matches every non-null Produto.
                                        if (s.Right(1) == "%" && s.Left(1) == "%")
                                        {
                                            // Example: "%abc%" becomes Contains "abc". Replace
                                            // strips every %, including inner ones, so "%a%b%"
                                            // becomes Contains "ab".
                                            s = s.Replace("%", "");
                                            @operator = "Contains";
                                        }
                                        else
                                        if (s.Left(1) == "%")
                                        {
                                            // Example: "%abc" becomes EndsWith "abc".
                                            s = s.Replace("%", "");
                                            @operator = "EndsWith";
                                        }
                                        else
                                        {
                                            // Any other Like value, such as "abc%" or plain "abc"
                                            // with no % at all, becomes StartsWith "abc".
                                            s = s.Replace("%", "");
                                            @operator = "StartsWith";
                                        }

                                        // After the rewrite the value is always a string, so the
                                        // (string) casts below cannot fail on this path.
                                        value = s;
                                    }
                                    // Contains, StartsWith and EndsWith can also arrive directly
                                    // as the operator text. In that case the value is used
                                    // unchanged, with any % kept as a literal character.
                                    // Comparison operators such as < are not handled for Produto
                                    // and fall through to default.
                                    switch (@operator)
                                    {
                                        case "==":
                                            {
                                                // This is a reference cast, so a non-string value,
                                                // such as a boxed int, throws InvalidCastException.
                                                // The cast runs now, while the query is being built,
                                                // not later when it executes.
                                                var result = (string)value;
                                                // Each case declares its own result local, so the
                                                // lambda captures a fixed, already-converted string
                                                // rather than the object value variable.
                                                query = query.Where(r => r.Produto == result);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                var result = (string)value;
                                                query = query.Where(r => r.Produto != result);
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                var result = (string)value;
                                                // With the "%abc%" example, this keeps rows whose
                                                // Produto contains "abc" anywhere.
                                                query = query.Where(r => r.Produto.Contains(result));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                var result = (string)value;
                                                query = query.Where(r => r.Produto.StartsWith(result));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                var result = (string)value;
                                                query = query.Where(r => r.Produto.EndsWith(result));
                                                break;
                                            }
                                        // An operator the switch does not recognise adds no filter
                                        // and raises no error.
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        // Same triple layout as above, for the numeric IdGalralioPedido column. Because
                        // it is numeric, the full set of comparisons is supported and there is no
                        // Like handling.
                        foreach (var item in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0")))
                        {
                            int index = es.Expressions.IndexOf(item);
                            if ((index + 2) < es.Expressions.Count)
                            {
                                if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                                {
                                    string @operator = es.Expressions[index + 1].Value.ToString();
                                    object value = es.Expressions[index + 2].Value;
                                    // As with Produto, a null or empty value drops the criterion
                                    // entirely.
                                    if (value.IsNullOrEmpty()) continue;
                                    // Only the six comparison operators are matched. Like,
                                    // Contains and the other string operators reach default and
                                    // are ignored for this numeric column.
                                    switch (@operator)
                                    {
                                        case "==":
                                            {
                                                // This is an unboxing cast, so the value must be a
                                                // boxed int exactly. A boxed long, a decimal or the
                                                // string "5" throws InvalidCastException while the
                                                // query is being built.
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido == result);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido != result);
                                                break;
                                            }
                                        case "<":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido < result);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido <= result);
                                                break;
                                            }
                                        case ">":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido > result);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido >= result);
                                                break;
                                            }
                                        // Unrecognised operators leave the query unchanged, with
                                        // no error.
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        #endregion
        #region SimulacaoCondicaoPagamento
            /// <summary>
            /// Narrows the query in place for triples addressed to SimulacaoCondicaoPagamento. The
            /// IdGalralioPedido, Parcelas and Id columns are handled in that order. Every match adds a
            /// Where, so criteria on different columns, or repeated criteria on one column, are
            /// ANDed together.
            /// </summary>
            [Ignore]
            private void SetSimulacaoCondicaoPagamentoBusinessFilter(ref IQueryable<SimulacaoCondicaoPagamento> query, List<EntitySearch> entitySearchList)
            {
                // As in the LogPedidoMovimentacao filter, an empty list leaves the query alone and
                // a null list throws on Count.
                if (entitySearchList.Count > 0)
                {
                    // Only entries whose EntityName equals "SimulacaoCondicaoPagamento" exactly,
                    // with matching case, are applied.
                    foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "SimulacaoCondicaoPagamento"))
                    {
                        // Reads the Field, Operator, Value triple for IdGalralioPedido. Only the six
                        // comparison operators are recognised.
                        foreach (var item in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0")))
                        {
                            int index = es.Expressions.IndexOf(item);
                            // A Field entry with fewer than two entries after it is skipped, so
                            // indexing past the end cannot happen.
                            if ((index + 2) < es.Expressions.Count)
                            {
                                if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                                {
                                    string @operator = es.Expressions[index + 1].Value.ToString();
                                    object value = es.Expressions[index + 2].Value;
                                    // A null or empty value drops the triple rather than filtering
                                    // on it.
                                    if (value.IsNullOrEmpty()) continue;
                                    switch (@operator)
                                    {
                                        case "==":
                                            {
                                                // The value must be a boxed int; any other boxed
                                                // type throws InvalidCastException before the Where
                                                // is added.
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido == result);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido != result);
                                                break;
                                            }
                                        case "<":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido < result);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido <= result);
                                                break;
                                            }
                                        case ">":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido > result);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.IdGalralioPedido >= result);
                                                break;
                                            }
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        // Parcelas is read with the same Field, Operator, Value layout and the
                        // same six comparisons. Its Where calls are ANDed with any
                        // IdGalralioPedido criteria added above.
                        foreach (var item in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Parcelas" || e.Value.ToString() == "0")))
                        {
                            int index = es.Expressions.IndexOf(item);
                            if ((index + 2) < es.Expressions.Count)
                            {
                                // The adjacency rule is the same as for the other columns: the
                                // Operator and Value entries must follow the Field entry
                                // immediately.
                                if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                                {
                                    string @operator = es.Expressions[index + 1].Value.ToString();
                                    object value = es.Expressions[index + 2].Value;
                                    if (value.IsNullOrEmpty()) continue;
                                    switch (@operator)
                                    {
                                        case "==":
                                            {
                                                // For example, the triple Field "Parcelas", Operator
                                                // ">=", Value 3 (a boxed int) keeps only rows with
                                                // three or more Parcelas. If a second triple with
                                                // "<=" and 6 is also sent, the two Where calls
                                                // combine into the range 3 to 6.
                                                var result = (int)value;
                                                query = query.Where(r => r.Parcelas == result);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Parcelas != result);
                                                break;
                                            }
                                        case "<":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Parcelas < result);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Parcelas <= result);
                                                break;
                                            }
                                        case ">":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Parcelas > result);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Parcelas >= result);
                                                break;
                                            }
                                        default:
                                            // A Like or other string operator on Parcelas falls
                                            // through here and is ignored.
                                            break;
                                    }
                                }
                            }
                        }
                        // The Id column goes last, using the same triple layout. Its criteria
                        // narrow whatever the IdGalralioPedido and Parcelas criteria have already
                        // kept.
                        foreach (var item in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Id" || e.Value.ToString() == "0")))
                        {
                            int index = es.Expressions.IndexOf(item);
                            if ((index + 2) < es.Expressions.Count)
                            {
                                if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                                {
                                    string @operator = es.Expressions[index + 1].Value.ToString();
                                    object value = es.Expressions[index + 2].Value;
                                    // As above, a null or empty value adds no filter for Id.
                                    if (value.IsNullOrEmpty()) continue;
                                    switch (@operator)
                                    {
                                        case "==":
                                            {
                                                // Example: Operator "==" with Value 42 adds Where Id
                                                // == 42. Passing 42 as a string instead throws at
                                                // this cast.
                                                var result = (int)value;
                                                query = query.Where(r => r.Id == result);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Id != result);
                                                break;
                                            }
                                        case "<":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Id < result);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Id <= result);
                                                break;
                                            }
                                        case ">":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Id > result);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                var result = (int)value;
                                                query = query.Where(r => r.Id >= result);
                                                break;
                                            }
                                        default:
                                            // An unknown operator on Id leaves the query as it
                                            // stands. The updated query reaches the caller only
                                            // through the ref parameter.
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
