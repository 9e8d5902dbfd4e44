/*
 * Narrows a GalralioPedido query using a list of generic search groups. The method walks the
 * GalralioPedido groups and checks their Expressions for each of a fixed set of properties. For
 * each property it looks for Field entries whose text names that property, reads the Operator and
 * Value entries that must follow them directly, and adds a matching Where clause to the query
 * passed by ref. Conditions build up on the caller's IQueryable as a conjunction and are not run
 * here. A triplet whose operator is not handled, whose layout is broken or whose value is reported
 * empty adds no condition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Rotina para filtrar pedidos de acordo com o filtro
        /// </summary>
        [Ignore]
        private void SetGalralioPedidoBusinessFilter(ref IQueryable<GalralioPedido> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query exactly as the caller passed it. A null list throws
            // NullReferenceException on Count, so callers must pass at least an empty list. For an
            // empty list the Where on the next statement would find no groups anyway, so this
            // check changes no result and only skips the loop setup.
            if (entitySearchList.Count > 0)
            {
                // pos is recomputed from scratch for every matching Field through IndexOf. Nothing
                // carries over between triplets or blocks, so a stale index from an earlier block
                // cannot leak into a later one.
                int pos;
                // operator1 holds the Operator entry's text for the current triplet. In the two
                // string blocks a Like operator is rewritten here into Contains, StartsWith or
                // EndsWith before the switch reads it. In the other blocks it reaches the switch
                // unchanged.
                string operator1;
                // value1 is declared once and overwritten by the triplets in every block. This is
                // why each case copies it into its own typed local before building a lambda. A
                // lambda that captured value1 itself would read whatever the last triplet stored
                // there when the deferred query finally runs, not the value of its own triplet.
                object value1;
                // Only search groups addressed to "GalralioPedido" are read. Groups for other entity
                // names are left for other filters, and several GalralioPedido groups each add their
                // own conditions to the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "GalralioPedido"))
                {
                    // AplicarStatusItens block, for a bool property. A Field entry is picked when
                    // its Value text is the property name or the literal "false". The &&
                    // short-circuits, so ToString runs only on Field entries. A null Value on a
                    // Field entry throws NullReferenceException here, while other entries with
                    // null values are never touched.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "AplicarStatusItens" || e.Value.ToString() == "false")))
                    {
                       // IndexOf returns the position of the first element equal to field. With
                       // reference equality this is the field's own slot. If the element type
                       // compares by value, two identical Field entries both resolve to the first
                       // slot, and that first Operator/Value pair is read twice.
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       // A triplet needs two more entries after the Field. Example: with 5
                       // expressions, a Field at index 2 passes (4 < 5) but a Field at index 3
                       // fails (5 < 5 is false). A trailing Field with no room for an Operator and
                       // a Value is skipped without any error.
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          // The layout is strictly positional: Field, then Operator, then Value,
                          // in adjacent slots. If the order differs, for example Field, Value,
                          // Operator, or something sits between them, no condition is added for
                          // that Field.
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             // The switch compares the operator text exactly, so "==" and "!="
                             // work. Variants such as "=" or "<>" match no case, and because there
                             // is no default case they add nothing. ToString throws if the
                             // Operator entry's Value is null.
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             // The Value entry's payload is kept as object with no conversion. Its
                             // boxed runtime type decides whether the unboxing casts in the switch
                             // succeed.
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             // IsNullOrEmpty is a project extension on object. Whatever it reports
                             // as empty makes the triplet add no condition, so a search with an
                             // empty value for this property is dropped rather than turned into a
                             // comparison.
                             if (value1.IsNullOrEmpty())
                             {
                                // continue goes on to the next matching Field inside this same
                                // block, not to the next property block. Later triplets for
                                // AplicarStatusItens in the same group are still read.
                                continue;
                             }
                             // Only == and != are handled for this bool property. An ordering
                             // operator such as "<", or Like, reaches no case and leaves the query
                             // unchanged.
                             switch (operator1)
                             {
                                case "==":
                                   // Unboxing to bool needs a boxed bool. A string such as "true",
                                   // or a number, throws InvalidCastException instead of being
                                   // parsed. The exception leaves the method, and the caller's
                                   // query keeps whatever Where clauses were already assigned to
                                   // it through the ref parameter.
                                   var tmpAplicarStatusItens1 = (bool)value1;
                                   // Where composes onto the existing IQueryable, and the result
                                   // is written back to the ref parameter, so successive
                                   // conditions combine with AND. Example: AplicarStatusItens ==
                                   // true and, later, ErroEnsemble == false together keep only
                                   // rows where both hold.
                                   query = query.Where(r => r.AplicarStatusItens == tmpAplicarStatusItens1);
                                break;
                                case "!=":
                                   var tmpAplicarStatusItens2 = (bool)value1;
                                   // For a non-nullable bool, != true keeps the same rows as ==
                                   // false. Both cases exist so the caller can send either form.
                                   query = query.Where(r => r.AplicarStatusItens != tmpAplicarStatusItens2);
                                break;
                             }
                          }
                       }
                    }
                    // CodSku block, for a string property. The Field text is the property name or
                    // the literal made of two single quotes. Besides == and !=, this block
                    // rewrites Like into a .NET string method. It also accepts Contains,
                    // StartsWith or EndsWith directly when one of them arrives as the Operator
                    // text.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                       // The Field is located again in the group's full Expressions list. A CodSku
                       // Field may sit anywhere in the group as long as its Operator and Value
                       // follow it directly.
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             // For a string filter, a value that IsNullOrEmpty reports as empty is
                             // dropped before the Like rewrite. A pattern that is empty at this
                             // point never reaches the wildcard handling.
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             // Like carries a SQL-style pattern and is rewritten into one of three
                             // string methods, depending on where the % wildcards sit. The rewrite
                             // happens before the switch, so the switch sees the translated
                             // operator and never sees Like itself.
                             if (operator1 == "Like")
                             {
                                // The pattern is read through ToString, so a non-string payload
                                // still becomes text. After the rewrite value1 holds that string,
                                // which keeps the later (string) cast valid even when the original
                                // payload was not a string.
                                var replaceField = value1.ToString();
                                // When Right(1) and Left(1) both return "%", the pattern is
                                // treated as a substring search. Example: "%ABC%" becomes
                                // Contains("ABC"). A lone "%" also satisfies both checks and
                                // becomes Contains("").
                                if (replaceField.Right(1) == "%" && replaceField.Left(1) == "%")
                                {
                                   // Replace removes every %, including ones in the middle.
                                   // "%A%B%" becomes Contains("AB"), a single contiguous
                                   // substring, not a two-part match.
                                   replaceField = replaceField.Replace("%", "");
                                   operator1 = "Contains";
                                }
                                else if (replaceField.Left(1) == "%")
                                {
                                   // A pattern where only Left(1) is "%" is treated as a suffix
                                   // search. Example: "%123" becomes EndsWith("123").
                                   replaceField = replaceField.Replace("%", "");
                                   operator1 = "EndsWith";
                                }
                                else
                                {
                                   // Any other pattern is treated as a prefix search, including
                                   // one with no % at all. Example: "ABC%" and plain "ABC" both
                                   // become StartsWith("ABC"), so a Like without wildcards does
                                   // not behave as equality.
                                   replaceField = replaceField.Replace("%", "");
                                   operator1 = "StartsWith";
                                }
                                // value1 is replaced by the stripped text, so the string cast in
                                // the chosen case receives the pattern without any % characters.
                                value1 = replaceField;
                             }
                             // No case handles ordering operators such as "<" for this string
                             // property. Together with unknown operator texts, these add no
                             // condition.
                             switch (operator1)
                             {
                                case "==":
                                   // (string) is a reference cast. A boxed number in value1 throws
                                   // InvalidCastException rather than being turned into text,
                                   // since only the Like path converts through ToString.
                                   var tmpCodSku1 = (string)value1;
                                   query = query.Where(r => r.CodSku == tmpCodSku1);
                                break;
                                case "!=":
                                   var tmpCodSku2 = (string)value1;
                                   query = query.Where(r => r.CodSku != tmpCodSku2);
                                break;
                                case "Contains":
                                   var tmpCodSku7 = (string)value1;
                                   // The string methods are called on r.CodSku inside an
                                   // expression tree. How a row with a null CodSku is treated is
                                   // decided by the query provider that translates the tree, not
                                   // by this code.
                                   query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                break;
                                case "StartsWith":
                                   var tmpCodSku8 = (string)value1;
                                   // StartsWith is reached either from a Like pattern without a
                                   // leading % or from an Operator entry whose text is literally
                                   // "StartsWith". In the second case value1 is still the raw
                                   // payload and must already be a string.
                                   query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                break;
                                case "EndsWith":
                                   var tmpCodSku9 = (string)value1;
                                   // EndsWith, like the other two string methods, is reached
                                   // directly only when the Operator text matches it exactly,
                                   // including case.
                                   query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                break;
                             }
                          }
                       }
                    }
                    // CriticasQtdInseridos block, for a decimal? property, with all six comparison
                    // operators. Its alternative Field text "0" is shared by many numeric blocks
                    // further down. A Field whose text is "0" is therefore offered to each of
                    // those blocks, and its Operator/Value pair is applied in each one whose cast
                    // succeeds.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CriticasQtdInseridos" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             // The numeric blocks handle ==, !=, <, <=, > and >=. Like and the
                             // string method names have no case here and add nothing.
                             switch (operator1)
                             {
                                case "==":
                                   // (decimal?) accepts a boxed decimal and nothing else, because
                                   // unboxing does not convert between numeric types. Example: a
                                   // payload of 5m works, while 5 boxed as int or 5.0 boxed as
                                   // double throws InvalidCastException.
                                   var tmpCriticasQtdInseridos1 = (decimal?)value1;
                                   // In C# lifted-operator semantics, a null CriticasQtdInseridos
                                   // is not equal to a non-null filter value. How rows with null
                                   // are treated in the database depends on the provider's
                                   // translation.
                                   query = query.Where(r => r.CriticasQtdInseridos == tmpCriticasQtdInseridos1);
                                break;
                                case "!=":
                                   var tmpCriticasQtdInseridos2 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdInseridos != tmpCriticasQtdInseridos2);
                                break;
                                case "<":
                                   var tmpCriticasQtdInseridos3 = (decimal?)value1;
                                   // For the ordering operators on a nullable property, C# lifted
                                   // comparisons yield false when either side is null. Under those
                                   // semantics, rows without a value drop out of any range filter.
                                   query = query.Where(r => r.CriticasQtdInseridos < tmpCriticasQtdInseridos3);
                                break;
                                case "<=":
                                   var tmpCriticasQtdInseridos4 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdInseridos <= tmpCriticasQtdInseridos4);
                                break;
                                case ">":
                                   var tmpCriticasQtdInseridos5 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdInseridos > tmpCriticasQtdInseridos5);
                                break;
                                case ">=":
                                   var tmpCriticasQtdInseridos6 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdInseridos >= tmpCriticasQtdInseridos6);
                                break;
                             }
                          }
                       }
                    }
                    // CriticasQtdProblemas block, for decimal? with the same six operators and the
                    // same "0" alternative text. Example: Field CriticasQtdProblemas, Operator
                    // ">", Value 0m adds r.CriticasQtdProblemas > 0.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CriticasQtdProblemas" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // The typed copy is taken per case, so each lambda captures a
                                   // decimal? fixed at this triplet. Later triplets reuse value1
                                   // without changing it.
                                   var tmpCriticasQtdProblemas1 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdProblemas == tmpCriticasQtdProblemas1);
                                break;
                                case "!=":
                                   var tmpCriticasQtdProblemas2 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdProblemas != tmpCriticasQtdProblemas2);
                                break;
                                case "<":
                                   var tmpCriticasQtdProblemas3 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdProblemas < tmpCriticasQtdProblemas3);
                                break;
                                case "<=":
                                   var tmpCriticasQtdProblemas4 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdProblemas <= tmpCriticasQtdProblemas4);
                                break;
                                case ">":
                                   var tmpCriticasQtdProblemas5 = (decimal?)value1;
                                   // Strict greater-than. Example: with a filter value of 2m, a
                                   // row holding 2 is excluded and a row holding 3 is kept. Use >=
                                   // to include the bound.
                                   query = query.Where(r => r.CriticasQtdProblemas > tmpCriticasQtdProblemas5);
                                break;
                                case ">=":
                                   var tmpCriticasQtdProblemas6 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdProblemas >= tmpCriticasQtdProblemas6);
                                break;
                             }
                          }
                       }
                    }
                    // CriticasQtdTotal block, for decimal? with six operators. Example:
                    // CriticasQtdTotal >= 10m sent together with CriticasQtdProblemas > 0m in the
                    // same group keeps only rows meeting both, since each adds its own Where.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CriticasQtdTotal" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Same unboxing rule as the other decimal? blocks: the payload
                                   // must be a boxed decimal for any of these six casts to
                                   // succeed.
                                   var tmpCriticasQtdTotal1 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdTotal == tmpCriticasQtdTotal1);
                                break;
                                case "!=":
                                   var tmpCriticasQtdTotal2 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdTotal != tmpCriticasQtdTotal2);
                                break;
                                case "<":
                                   var tmpCriticasQtdTotal3 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdTotal < tmpCriticasQtdTotal3);
                                break;
                                case "<=":
                                   var tmpCriticasQtdTotal4 = (decimal?)value1;
                                   // Inclusive upper bound. Example: <= 10m keeps a row holding
                                   // exactly 10. A range needs two triplets, one with >= and one
                                   // with <=, each adding its own Where.
                                   query = query.Where(r => r.CriticasQtdTotal <= tmpCriticasQtdTotal4);
                                break;
                                case ">":
                                   var tmpCriticasQtdTotal5 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdTotal > tmpCriticasQtdTotal5);
                                break;
                                case ">=":
                                   var tmpCriticasQtdTotal6 = (decimal?)value1;
                                   query = query.Where(r => r.CriticasQtdTotal >= tmpCriticasQtdTotal6);
                                break;
                             }
                          }
                       }
                    }
                    // DataEntregaLimite block, for a DateTime? property, matched by name or by the
                    // literal text "null". Only == and != are handled, so a date range sent with <
                    // or > for this property adds no condition.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaLimite" || e.Value.ToString() == "null")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // (DateTime?) needs a boxed DateTime. A date sent as a string
                                   // or as a number throws InvalidCastException.
                                   var tmpDataEntregaLimite1 = (DateTime?)value1;
                                   // Equality compares the whole DateTime, time of day included.
                                   // Two values on the same calendar day but at different times
                                   // are not equal.
                                   query = query.Where(r => r.DataEntregaLimite == tmpDataEntregaLimite1);
                                break;
                                case "!=":
                                   var tmpDataEntregaLimite2 = (DateTime?)value1;
                                   // != keeps rows whose date differs from the filter value. Under
                                   // C# lifted semantics it also keeps rows with a null
                                   // DataEntregaLimite, because null differs from any non-null
                                   // date.
                                   query = query.Where(r => r.DataEntregaLimite != tmpDataEntregaLimite2);
                                break;
                             }
                          }
                       }
                    }
                    // DataEntregaOriginal block, for DateTime? with == and != only, sharing the
                    // "null" alternative Field text with the other date blocks. A Field with that
                    // text is offered to each date block.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaOriginal" || e.Value.ToString() == "null")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // The payload must be a boxed DateTime. The copy into a local
                                   // keeps this lambda tied to this triplet's date.
                                   var tmpDataEntregaOriginal1 = (DateTime?)value1;
                                   query = query.Where(r => r.DataEntregaOriginal == tmpDataEntregaOriginal1);
                                break;
                                case "!=":
                                   var tmpDataEntregaOriginal2 = (DateTime?)value1;
                                   query = query.Where(r => r.DataEntregaOriginal != tmpDataEntregaOriginal2);
                                break;
                             }
                          }
                       }
                    }
                    // DigitacaoData block, for DateTime? with only equality and inequality. Range
                    // operators sent for it fall through the switch and add nothing.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoData" || e.Value.ToString() == "null")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   var tmpDigitacaoData1 = (DateTime?)value1;
                                   // Exact match on the full DateTime, so a filter value at
                                   // midnight matches only stored values that are also at
                                   // midnight.
                                   query = query.Where(r => r.DigitacaoData == tmpDigitacaoData1);
                                break;
                                case "!=":
                                   var tmpDigitacaoData2 = (DateTime?)value1;
                                   query = query.Where(r => r.DigitacaoData != tmpDigitacaoData2);
                                break;
                             }
                          }
                       }
                    }
                    // DigitacaoQtd block, for a non-nullable decimal property with six operators.
                    // The cast below is to decimal rather than decimal?, and it still needs a
                    // boxed decimal.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoQtd" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Unboxing to decimal throws for a boxed int or double, exactly
                                   // like the nullable casts. Example: 3m works and 3 fails.
                                   var tmpDigitacaoQtd1 = (decimal)value1;
                                   query = query.Where(r => r.DigitacaoQtd == tmpDigitacaoQtd1);
                                break;
                                case "!=":
                                   var tmpDigitacaoQtd2 = (decimal)value1;
                                   query = query.Where(r => r.DigitacaoQtd != tmpDigitacaoQtd2);
                                break;
                                case "<":
                                   var tmpDigitacaoQtd3 = (decimal)value1;
                                   // Strict less-than on a non-nullable property. Example: < 1m
                                   // keeps rows holding 0 or any negative value.
                                   query = query.Where(r => r.DigitacaoQtd < tmpDigitacaoQtd3);
                                break;
                                case "<=":
                                   var tmpDigitacaoQtd4 = (decimal)value1;
                                   query = query.Where(r => r.DigitacaoQtd <= tmpDigitacaoQtd4);
                                break;
                                case ">":
                                   var tmpDigitacaoQtd5 = (decimal)value1;
                                   query = query.Where(r => r.DigitacaoQtd > tmpDigitacaoQtd5);
                                break;
                                case ">=":
                                   var tmpDigitacaoQtd6 = (decimal)value1;
                                   query = query.Where(r => r.DigitacaoQtd >= tmpDigitacaoQtd6);
                                break;
                             }
                          }
                       }
                    }
                    // DigitacaoSKU block, for a string property, handled like CodSku: the
                    // two-quote alternative text, Like rewritten by wildcard position, and direct
                    // Contains, StartsWith or EndsWith accepted as Operator text.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoSKU" || e.Value.ToString() == "''")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             // Same wildcard rules as in the CodSku block. Example: "%X" becomes
                             // EndsWith("X"), "X%" becomes StartsWith("X"), and "%X%" becomes
                             // Contains("X").
                             if (operator1 == "Like")
                             {
                                var replaceField = value1.ToString();
                                if (replaceField.Right(1) == "%" && replaceField.Left(1) == "%")
                                {
                                   replaceField = replaceField.Replace("%", "");
                                   operator1 = "Contains";
                                }
                                else if (replaceField.Left(1) == "%")
                                {
                                   replaceField = replaceField.Replace("%", "");
                                   operator1 = "EndsWith";
                                }
                                else
                                {
                                   replaceField = replaceField.Replace("%", "");
                                   operator1 = "StartsWith";
                                }
                                // After this assignment value1 is a string in all three Like
                                // branches, so the cast in the chosen case cannot fail for a Like
                                // triplet.
                                value1 = replaceField;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // For == and != the payload is cast directly, so it must
                                   // already be a string. The ToString conversion happens only on
                                   // the Like path.
                                   var tmpDigitacaoSKU1 = (string)value1;
                                   query = query.Where(r => r.DigitacaoSKU == tmpDigitacaoSKU1);
                                break;
                                case "!=":
                                   var tmpDigitacaoSKU2 = (string)value1;
                                   query = query.Where(r => r.DigitacaoSKU != tmpDigitacaoSKU2);
                                break;
                                case "Contains":
                                   var tmpDigitacaoSKU7 = (string)value1;
                                   // Substring test on DigitacaoSKU. Matching case and the
                                   // handling of null SKUs depend on the provider that translates
                                   // the expression.
                                   query = query.Where(r => r.DigitacaoSKU.Contains(tmpDigitacaoSKU7));
                                break;
                                case "StartsWith":
                                   var tmpDigitacaoSKU8 = (string)value1;
                                   query = query.Where(r => r.DigitacaoSKU.StartsWith(tmpDigitacaoSKU8));
                                break;
                                case "EndsWith":
                                   var tmpDigitacaoSKU9 = (string)value1;
                                   query = query.Where(r => r.DigitacaoSKU.EndsWith(tmpDigitacaoSKU9));
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoCompras block, for decimal? with six operators and the shared "0"
                    // alternative text.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoCompras" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Same decimal-only unboxing as the other decimal? blocks.
                                   var tmpHistoricoCompras1 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoCompras == tmpHistoricoCompras1);
                                break;
                                case "!=":
                                   var tmpHistoricoCompras2 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoCompras != tmpHistoricoCompras2);
                                break;
                                case "<":
                                   var tmpHistoricoCompras3 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoCompras < tmpHistoricoCompras3);
                                break;
                                case "<=":
                                   var tmpHistoricoCompras4 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoCompras <= tmpHistoricoCompras4);
                                break;
                                case ">":
                                   var tmpHistoricoCompras5 = (decimal?)value1;
                                   // Strict bound. Example: > 0m drops rows with exactly zero and,
                                   // under lifted semantics, rows with no value.
                                   query = query.Where(r => r.HistoricoCompras > tmpHistoricoCompras5);
                                break;
                                case ">=":
                                   var tmpHistoricoCompras6 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoCompras >= tmpHistoricoCompras6);
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoDataFinal block, for DateTime? with == and != only. A period cannot
                    // be expressed as a range on this property here, only as exact matches.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoDataFinal" || e.Value.ToString() == "null")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // A boxed DateTime is required. The local copy fixes this
                                   // triplet's value in the lambda.
                                   var tmpHistoricoDataFinal1 = (DateTime?)value1;
                                   query = query.Where(r => r.HistoricoDataFinal == tmpHistoricoDataFinal1);
                                break;
                                case "!=":
                                   var tmpHistoricoDataFinal2 = (DateTime?)value1;
                                   query = query.Where(r => r.HistoricoDataFinal != tmpHistoricoDataFinal2);
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoDataInicial block, for DateTime? with == and !=. Sending equality
                    // for both HistoricoDataInicial and HistoricoDataFinal keeps rows whose two
                    // dates match the given pair exactly.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoDataInicial" || e.Value.ToString() == "null")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Exact comparison of the whole DateTime, including time of
                                   // day.
                                   var tmpHistoricoDataInicial1 = (DateTime?)value1;
                                   query = query.Where(r => r.HistoricoDataInicial == tmpHistoricoDataInicial1);
                                break;
                                case "!=":
                                   var tmpHistoricoDataInicial2 = (DateTime?)value1;
                                   query = query.Where(r => r.HistoricoDataInicial != tmpHistoricoDataInicial2);
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoDevolucoes block, for decimal? with six operators and the shared
                    // "0" alternative text.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoDevolucoes" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // A boxed decimal is required. A payload that IsNullOrEmpty
                                   // reports as empty was already skipped above, so a null filter
                                   // value never reaches this cast.
                                   var tmpHistoricoDevolucoes1 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoDevolucoes == tmpHistoricoDevolucoes1);
                                break;
                                case "!=":
                                   var tmpHistoricoDevolucoes2 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoDevolucoes != tmpHistoricoDevolucoes2);
                                break;
                                case "<":
                                   var tmpHistoricoDevolucoes3 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoDevolucoes < tmpHistoricoDevolucoes3);
                                break;
                                case "<=":
                                   var tmpHistoricoDevolucoes4 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoDevolucoes <= tmpHistoricoDevolucoes4);
                                break;
                                case ">":
                                   var tmpHistoricoDevolucoes5 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoDevolucoes > tmpHistoricoDevolucoes5);
                                break;
                                case ">=":
                                   var tmpHistoricoDevolucoes6 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoDevolucoes >= tmpHistoricoDevolucoes6);
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoEmbalagem block, for decimal? with six operators, handled the same
                    // way as the other decimal? blocks.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoEmbalagem" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Example: == 12m keeps rows whose HistoricoEmbalagem is
                                   // exactly 12. Decimal equality ignores trailing zeros, so 12.0m
                                   // gives the same result.
                                   var tmpHistoricoEmbalagem1 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEmbalagem == tmpHistoricoEmbalagem1);
                                break;
                                case "!=":
                                   var tmpHistoricoEmbalagem2 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEmbalagem != tmpHistoricoEmbalagem2);
                                break;
                                case "<":
                                   var tmpHistoricoEmbalagem3 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEmbalagem < tmpHistoricoEmbalagem3);
                                break;
                                case "<=":
                                   var tmpHistoricoEmbalagem4 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEmbalagem <= tmpHistoricoEmbalagem4);
                                break;
                                case ">":
                                   var tmpHistoricoEmbalagem5 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEmbalagem > tmpHistoricoEmbalagem5);
                                break;
                                case ">=":
                                   var tmpHistoricoEmbalagem6 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEmbalagem >= tmpHistoricoEmbalagem6);
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoEstoqueAtual block, for decimal? with six operators.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoEstoqueAtual" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   var tmpHistoricoEstoqueAtual1 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEstoqueAtual == tmpHistoricoEstoqueAtual1);
                                break;
                                case "!=":
                                   var tmpHistoricoEstoqueAtual2 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEstoqueAtual != tmpHistoricoEstoqueAtual2);
                                break;
                                case "<":
                                   // Example: < 0m keeps rows holding a negative
                                   // HistoricoEstoqueAtual and drops rows with no value.
                                   var tmpHistoricoEstoqueAtual3 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEstoqueAtual < tmpHistoricoEstoqueAtual3);
                                break;
                                case "<=":
                                   var tmpHistoricoEstoqueAtual4 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEstoqueAtual <= tmpHistoricoEstoqueAtual4);
                                break;
                                case ">":
                                   var tmpHistoricoEstoqueAtual5 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEstoqueAtual > tmpHistoricoEstoqueAtual5);
                                break;
                                case ">=":
                                   var tmpHistoricoEstoqueAtual6 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoEstoqueAtual >= tmpHistoricoEstoqueAtual6);
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoIdSku block, for an int? property with six operators and the shared
                    // "0" alternative text. A Field whose text is "0" reaches this block as well
                    // as the decimal blocks. A payload that unboxes to decimal for those blocks
                    // throws InvalidCastException here once its operator matches a case.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoIdSku" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // (int?) accepts only a boxed int. A boxed long, short or
                                   // decimal throws, because unboxing does not widen or narrow.
                                   var tmpHistoricoIdSku1 = (int?)value1;
                                   query = query.Where(r => r.HistoricoIdSku == tmpHistoricoIdSku1);
                                break;
                                case "!=":
                                   var tmpHistoricoIdSku2 = (int?)value1;
                                   query = query.Where(r => r.HistoricoIdSku != tmpHistoricoIdSku2);
                                break;
                                case "<":
                                   var tmpHistoricoIdSku3 = (int?)value1;
                                   query = query.Where(r => r.HistoricoIdSku < tmpHistoricoIdSku3);
                                break;
                                case "<=":
                                   var tmpHistoricoIdSku4 = (int?)value1;
                                   query = query.Where(r => r.HistoricoIdSku <= tmpHistoricoIdSku4);
                                break;
                                case ">":
                                   var tmpHistoricoIdSku5 = (int?)value1;
                                   query = query.Where(r => r.HistoricoIdSku > tmpHistoricoIdSku5);
                                break;
                                case ">=":
                                   var tmpHistoricoIdSku6 = (int?)value1;
                                   query = query.Where(r => r.HistoricoIdSku >= tmpHistoricoIdSku6);
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoMultiplo block, for decimal? with six operators.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoMultiplo" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Decimal unboxing as in the other decimal? blocks. The local
                                   // copy ties this lambda to the triplet's value.
                                   var tmpHistoricoMultiplo1 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoMultiplo == tmpHistoricoMultiplo1);
                                break;
                                case "!=":
                                   var tmpHistoricoMultiplo2 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoMultiplo != tmpHistoricoMultiplo2);
                                break;
                                case "<":
                                   var tmpHistoricoMultiplo3 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoMultiplo < tmpHistoricoMultiplo3);
                                break;
                                case "<=":
                                   var tmpHistoricoMultiplo4 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoMultiplo <= tmpHistoricoMultiplo4);
                                break;
                                case ">":
                                   var tmpHistoricoMultiplo5 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoMultiplo > tmpHistoricoMultiplo5);
                                break;
                                case ">=":
                                   var tmpHistoricoMultiplo6 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoMultiplo >= tmpHistoricoMultiplo6);
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoPendente block, for decimal? with six operators.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoPendente" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   var tmpHistoricoPendente1 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoPendente == tmpHistoricoPendente1);
                                break;
                                case "!=":
                                   var tmpHistoricoPendente2 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoPendente != tmpHistoricoPendente2);
                                break;
                                case "<":
                                   var tmpHistoricoPendente3 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoPendente < tmpHistoricoPendente3);
                                break;
                                case "<=":
                                   var tmpHistoricoPendente4 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoPendente <= tmpHistoricoPendente4);
                                break;
                                case ">":
                                   var tmpHistoricoPendente5 = (decimal?)value1;
                                   // Example: > 0m keeps rows with a positive HistoricoPendente.
                                   // Add a second triplet with <= to close the range.
                                   query = query.Where(r => r.HistoricoPendente > tmpHistoricoPendente5);
                                break;
                                case ">=":
                                   var tmpHistoricoPendente6 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoPendente >= tmpHistoricoPendente6);
                                break;
                             }
                          }
                       }
                    }
                    // HistoricoVendas block, for decimal? with six operators and the shared "0"
                    // alternative text.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoVendas" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Boxed decimal required, as elsewhere for decimal?.
                                   var tmpHistoricoVendas1 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoVendas == tmpHistoricoVendas1);
                                break;
                                case "!=":
                                   var tmpHistoricoVendas2 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoVendas != tmpHistoricoVendas2);
                                break;
                                case "<":
                                   var tmpHistoricoVendas3 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoVendas < tmpHistoricoVendas3);
                                break;
                                case "<=":
                                   var tmpHistoricoVendas4 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoVendas <= tmpHistoricoVendas4);
                                break;
                                case ">":
                                   var tmpHistoricoVendas5 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoVendas > tmpHistoricoVendas5);
                                break;
                                case ">=":
                                   var tmpHistoricoVendas6 = (decimal?)value1;
                                   query = query.Where(r => r.HistoricoVendas >= tmpHistoricoVendas6);
                                break;
                             }
                          }
                       }
                    }
                    // IdLjvCanalVenda block, for an int? property with six operators. The
                    // alternative Field text is a dotted path string, matched by exact string
                    // equality, so it must arrive character for character as written.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLjvCanalVenda" || e.Value.ToString() == "GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Boxed int required. Example: a payload of 3 adds
                                   // r.IdLjvCanalVenda == 3, while 3L or 3m throws
                                   // InvalidCastException.
                                   var tmpIdLjvCanalVenda1 = (int?)value1;
                                   query = query.Where(r => r.IdLjvCanalVenda == tmpIdLjvCanalVenda1);
                                break;
                                case "!=":
                                   var tmpIdLjvCanalVenda2 = (int?)value1;
                                   // Under C# lifted semantics, != 3 also keeps rows whose
                                   // IdLjvCanalVenda is null, because null differs from 3.
                                   query = query.Where(r => r.IdLjvCanalVenda != tmpIdLjvCanalVenda2);
                                break;
                                case "<":
                                   var tmpIdLjvCanalVenda3 = (int?)value1;
                                   query = query.Where(r => r.IdLjvCanalVenda < tmpIdLjvCanalVenda3);
                                break;
                                case "<=":
                                   var tmpIdLjvCanalVenda4 = (int?)value1;
                                   query = query.Where(r => r.IdLjvCanalVenda <= tmpIdLjvCanalVenda4);
                                break;
                                case ">":
                                   var tmpIdLjvCanalVenda5 = (int?)value1;
                                   query = query.Where(r => r.IdLjvCanalVenda > tmpIdLjvCanalVenda5);
                                break;
                                case ">=":
                                   var tmpIdLjvCanalVenda6 = (int?)value1;
                                   query = query.Where(r => r.IdLjvCanalVenda >= tmpIdLjvCanalVenda6);
                                break;
                             }
                          }
                       }
                    }
                    // QtdeLiquido block, for decimal? with six operators.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeLiquido" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // A boxed decimal is required, and the local copy fixes this
                                   // triplet's value for the deferred query.
                                   var tmpQtdeLiquido1 = (decimal?)value1;
                                   query = query.Where(r => r.QtdeLiquido == tmpQtdeLiquido1);
                                break;
                                case "!=":
                                   var tmpQtdeLiquido2 = (decimal?)value1;
                                   query = query.Where(r => r.QtdeLiquido != tmpQtdeLiquido2);
                                break;
                                case "<":
                                   var tmpQtdeLiquido3 = (decimal?)value1;
                                   query = query.Where(r => r.QtdeLiquido < tmpQtdeLiquido3);
                                break;
                                case "<=":
                                   var tmpQtdeLiquido4 = (decimal?)value1;
                                   query = query.Where(r => r.QtdeLiquido <= tmpQtdeLiquido4);
                                break;
                                case ">":
                                   var tmpQtdeLiquido5 = (decimal?)value1;
                                   query = query.Where(r => r.QtdeLiquido > tmpQtdeLiquido5);
                                break;
                                case ">=":
                                   var tmpQtdeLiquido6 = (decimal?)value1;
                                   query = query.Where(r => r.QtdeLiquido >= tmpQtdeLiquido6);
                                break;
                             }
                          }
                       }
                    }
                    // QtdeTotalCancelar block, for a non-nullable decimal property. The cast is to
                    // decimal, so rows never carry a null that could drop out of a comparison.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeTotalCancelar" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Unboxing to decimal needs a boxed decimal. Example: 0m works
                                   // and 0 boxed as int fails.
                                   var tmpQtdeTotalCancelar1 = (decimal)value1;
                                   query = query.Where(r => r.QtdeTotalCancelar == tmpQtdeTotalCancelar1);
                                break;
                                case "!=":
                                   var tmpQtdeTotalCancelar2 = (decimal)value1;
                                   query = query.Where(r => r.QtdeTotalCancelar != tmpQtdeTotalCancelar2);
                                break;
                                case "<":
                                   var tmpQtdeTotalCancelar3 = (decimal)value1;
                                   query = query.Where(r => r.QtdeTotalCancelar < tmpQtdeTotalCancelar3);
                                break;
                                case "<=":
                                   var tmpQtdeTotalCancelar4 = (decimal)value1;
                                   query = query.Where(r => r.QtdeTotalCancelar <= tmpQtdeTotalCancelar4);
                                break;
                                case ">":
                                   var tmpQtdeTotalCancelar5 = (decimal)value1;
                                   query = query.Where(r => r.QtdeTotalCancelar > tmpQtdeTotalCancelar5);
                                break;
                                case ">=":
                                   var tmpQtdeTotalCancelar6 = (decimal)value1;
                                   query = query.Where(r => r.QtdeTotalCancelar >= tmpQtdeTotalCancelar6);
                                break;
                             }
                          }
                       }
                    }
                    // ValorLiquido block, for decimal? with six operators and the shared "0"
                    // alternative text.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   var tmpValorLiquido1 = (decimal?)value1;
                                   query = query.Where(r => r.ValorLiquido == tmpValorLiquido1);
                                break;
                                case "!=":
                                   var tmpValorLiquido2 = (decimal?)value1;
                                   query = query.Where(r => r.ValorLiquido != tmpValorLiquido2);
                                break;
                                case "<":
                                   var tmpValorLiquido3 = (decimal?)value1;
                                   // Example: < 100m keeps rows with ValorLiquido below 100 and,
                                   // under lifted semantics, drops rows without a value.
                                   query = query.Where(r => r.ValorLiquido < tmpValorLiquido3);
                                break;
                                case "<=":
                                   var tmpValorLiquido4 = (decimal?)value1;
                                   query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4);
                                break;
                                case ">":
                                   var tmpValorLiquido5 = (decimal?)value1;
                                   query = query.Where(r => r.ValorLiquido > tmpValorLiquido5);
                                break;
                                case ">=":
                                   var tmpValorLiquido6 = (decimal?)value1;
                                   query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6);
                                break;
                             }
                          }
                       }
                    }
                    // ValorTotalCancelado block, for a non-nullable decimal with six operators.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalCancelado" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Same non-nullable decimal unboxing as QtdeTotalCancelar and
                                   // DigitacaoQtd.
                                   var tmpValorTotalCancelado1 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelado == tmpValorTotalCancelado1);
                                break;
                                case "!=":
                                   var tmpValorTotalCancelado2 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelado != tmpValorTotalCancelado2);
                                break;
                                case "<":
                                   var tmpValorTotalCancelado3 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelado < tmpValorTotalCancelado3);
                                break;
                                case "<=":
                                   var tmpValorTotalCancelado4 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelado <= tmpValorTotalCancelado4);
                                break;
                                case ">":
                                   var tmpValorTotalCancelado5 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelado > tmpValorTotalCancelado5);
                                break;
                                case ">=":
                                   var tmpValorTotalCancelado6 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelado >= tmpValorTotalCancelado6);
                                break;
                             }
                          }
                       }
                    }
                    // ValorTotalCancelar block, for a non-nullable decimal with six operators, the
                    // last of the decimal blocks that share the "0" alternative text.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalCancelar" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // A boxed decimal is required. Example: == 0m keeps rows where
                                   // ValorTotalCancelar is zero.
                                   var tmpValorTotalCancelar1 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelar == tmpValorTotalCancelar1);
                                break;
                                case "!=":
                                   var tmpValorTotalCancelar2 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelar != tmpValorTotalCancelar2);
                                break;
                                case "<":
                                   var tmpValorTotalCancelar3 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelar < tmpValorTotalCancelar3);
                                break;
                                case "<=":
                                   var tmpValorTotalCancelar4 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelar <= tmpValorTotalCancelar4);
                                break;
                                case ">":
                                   var tmpValorTotalCancelar5 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelar > tmpValorTotalCancelar5);
                                break;
                                case ">=":
                                   var tmpValorTotalCancelar6 = (decimal)value1;
                                   query = query.Where(r => r.ValorTotalCancelar >= tmpValorTotalCancelar6);
                                break;
                             }
                          }
                       }
                    }
                    // ErroEnsemble block, for a bool property matched by name or the literal
                    // "false". Only == and != are handled, as in the AplicarStatusItens block.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ErroEnsemble" || e.Value.ToString() == "false")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Unboxing to bool needs a boxed bool. Text such as "false" as
                                   // the payload throws instead of being parsed.
                                   var tmpErroEnsemble1 = (bool)value1;
                                   query = query.Where(r => r.ErroEnsemble == tmpErroEnsemble1);
                                break;
                                case "!=":
                                   var tmpErroEnsemble2 = (bool)value1;
                                   query = query.Where(r => r.ErroEnsemble != tmpErroEnsemble2);
                                break;
                             }
                          }
                       }
                    }
                    // Linha block, for a non-nullable int property with six operators. Its
                    // alternative text "0" also matches the decimal blocks, so one payload type
                    // cannot satisfy both kinds of cast.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Linha" || e.Value.ToString() == "0")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // (int) needs a boxed int. A boxed decimal or long throws
                                   // InvalidCastException.
                                   var tmpLinha1 = (int)value1;
                                   query = query.Where(r => r.Linha == tmpLinha1);
                                break;
                                case "!=":
                                   var tmpLinha2 = (int)value1;
                                   query = query.Where(r => r.Linha != tmpLinha2);
                                break;
                                case "<":
                                   var tmpLinha3 = (int)value1;
                                   query = query.Where(r => r.Linha < tmpLinha3);
                                break;
                                case "<=":
                                   var tmpLinha4 = (int)value1;
                                   query = query.Where(r => r.Linha <= tmpLinha4);
                                break;
                                // Strict bound. Example: > 5 keeps rows whose Linha is 6 or more.
                                case ">":
                                   var tmpLinha5 = (int)value1;
                                   query = query.Where(r => r.Linha > tmpLinha5);
                                break;
                                case ">=":
                                   var tmpLinha6 = (int)value1;
                                   query = query.Where(r => r.Linha >= tmpLinha6);
                                break;
                             }
                          }
                       }
                    }
                    // Remanejamento block, for a bool property. The alternative Field text is a
                    // long expression string compared by exact string equality, so its spacing,
                    // including the double space, must match exactly for the Field to be picked.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Remanejamento" || e.Value.ToString() == "GALRALIO_PEDIDO.GALRALIO_PEDIDO_ITEM_LISTA.Count(f => f.ID_LOJA_SORTIMENTO_SKU <> null) > 0 ?  true : false")))
                    {
                       pos = entitySearch.Expressions.IndexOf((EntitySearchExpression)field);
                       if (pos + 2 < entitySearch.Expressions.Count)
                       {
                          if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                          {
                             operator1 = entitySearch.Expressions[pos + 1].Value.ToString();
                             value1 = entitySearch.Expressions[pos + 2].Value;
                             if (value1.IsNullOrEmpty())
                             {
                                continue;
                             }
                             switch (operator1)
                             {
                                case "==":
                                   // Boxed bool required. Example: == true keeps rows whose
                                   // Remanejamento is true.
                                   var tmpRemanejamento1 = (bool)value1;
                                   query = query.Where(r => r.Remanejamento == tmpRemanejamento1);
                                break;
                                case "!=":
                                   var tmpRemanejamento2 = (bool)value1;
                                   // For this non-nullable bool, != true gives the same rows as ==
                                   // false. With this block the last possible condition of the
                                   // group has been added, and the outer loop moves on to the next
                                   // GalralioPedido group.
                                   query = query.Where(r => r.Remanejamento != tmpRemanejamento2);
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
