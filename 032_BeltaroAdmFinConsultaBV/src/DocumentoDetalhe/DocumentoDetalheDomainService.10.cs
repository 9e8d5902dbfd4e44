/*
 * Narrows a queryable of DocumentoMov rows using search descriptions sent by the client, adding
 * one Where clause for each condition it recognises, so all conditions combine as a logical AND.
 * It walks every search entry for the DocumentoMov entity. For each known column it scans the
 * entry's flat expression list for a Field item that is directly followed by an Operator item and
 * then a Value item. The value is unboxed to the column's type and copied into a fresh local
 * before it goes into the predicate, and the caller's query is replaced through the ref parameter.
 * No data is read here; the clauses take effect only when the caller enumerates the query.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    public partial class DocumentoDetalheDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds the filter in place: query is passed by ref and reassigned after each Where, so
        /// the caller ends up holding the narrowed query. The column blocks run in a fixed order,
        /// not in the order the conditions arrive. That does not change the result, because every
        /// clause is ANDed. An operator that a block has no case for adds no clause and raises no
        /// error, so an unsupported condition widens the result instead of failing. The Ignore
        /// attribute keeps the domain service from exposing this helper as a client-callable
        /// operation.
        /// </summary>
        [Ignore]
        private void SetDocumentoMovBusinessFilter(ref IQueryable<DocumentoMov> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // entitySearchList must not be null, because Count is read first. An empty list
            // returns with query exactly as the caller passed it.
            if (entitySearchList.Count > 0)
            {
                // These three scratch variables are shared by every column block below, and each
                // matched Field item overwrites them. That sharing is why every case copies the
                // value into its own local instead of letting the predicate capture val.
                int i;
                string op;
                object val;

                // Only entries whose EntityName is exactly DocumentoMov are used, compared
                // case-sensitively. If several such entries are present, the clauses from all of
                // them stack on the same query, so two entries that each ask for a different
                // IdDocumentoMov with == together match nothing.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "DocumentoMov"))
                {
                    // IdDocumentoMov
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumentoMov" || e.Value.ToString() == "0")))
                    {
                        // IndexOf finds the position of this Field item so that its Operator and
                        // Value neighbours can be read by index. Every block assumes the list is
                        // laid out as repeated Field, Operator, Value triples. The loop's filter
                        // calls ToString on the Value of every item named Field, so a Field item
                        // must never carry a null value. The filter also accepts a Field whose
                        // text is 0.
                        i = entitySearch.Expressions.IndexOf(expr);
                        // Skips a Field item near the end of the list that has no room for its two
                        // partners. With five items and the Field at index 2, 2 + 2 = 4 is below
                        // 5, so indexes 3 and 4 are read. With the Field at index 3, 5 is not
                        // below 5, so the item is skipped and no index error occurs.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names. A Field followed by
                            // another Field, or by a Value before an Operator, is ignored instead
                            // of being read out of order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // The operator text is matched literally by the switch below. A
                                // single = instead of ==, extra spaces, or a word such as Equals
                                // produces no clause.
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                // val stays typed as object at this point. Its runtime type
                                // decides whether the unboxing casts in the cases below succeed or
                                // throw.
                                val = entitySearch.Expressions[i + 2].Value;
                                // A value that the IsNullOrEmpty extension reports as empty drops
                                // only this one condition. The continue moves on to the next Field
                                // item for the same column, and every other condition still
                                // applies.
                                if (val.IsNullOrEmpty()) continue;

                                // This integer column supports six comparison operators. Like, or
                                // any text not listed, matches no case, leaves query unchanged and
                                // moves on silently.
                                switch (op)
                                {
                                    case "==":
                                        // The value must be a boxed int. Unboxing a boxed long, a
                                        // short or a string such as "10" with (int) throws
                                        // InvalidCastException, so the sender has to supply
                                        // exactly int. The copy is declared inside the case so the
                                        // lambda captures a variable that nothing later reassigns.
                                        // If the lambda captured val, later iterations would
                                        // overwrite it before the deferred query ran.
                                        var tmpIdDocumentoMov1 = (int)val;
                                        // The comparison becomes part of the query expression
                                        // instead of running now. With a value of 10, only rows
                                        // whose IdDocumentoMov is 10 pass this clause, and every
                                        // clause added earlier still applies.
                                        query = query.Where(r => r.IdDocumentoMov == tmpIdDocumentoMov1);
                                        break;
                                    // Keeps every row except the one with the given key; a value
                                    // of 10 removes only that row.
                                    case "!=":
                                        var tmpIdDocumentoMov2 = (int)val;
                                        query = query.Where(r => r.IdDocumentoMov != tmpIdDocumentoMov2);
                                        break;
                                    // Strict and inclusive bounds can be combined from separate
                                    // conditions. A > 5 condition and a <= 9 condition on this
                                    // column leave keys 6 through 9, because both clauses are
                                    // ANDed onto the same query.
                                    case "<":
                                        var tmpIdDocumentoMov3 = (int)val;
                                        query = query.Where(r => r.IdDocumentoMov < tmpIdDocumentoMov3);
                                        break;
                                    case "<=":
                                        var tmpIdDocumentoMov4 = (int)val;
                                        query = query.Where(r => r.IdDocumentoMov <= tmpIdDocumentoMov4);
                                        break;
                                    case ">":
                                        var tmpIdDocumentoMov5 = (int)val;
                                        query = query.Where(r => r.IdDocumentoMov > tmpIdDocumentoMov5);
                                        break;
                                    case ">=":
                                        var tmpIdDocumentoMov6 = (int)val;
                                        query = query.Where(r => r.IdDocumentoMov >= tmpIdDocumentoMov6);
                                        break;
                                }
                            }
                        }
                    }

                    // IdDocumento
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumento" || e.Value.ToString() == "0")))
                    {
                        // The same triple scan, applied to IdDocumento, lets a search keep only
                        // the movements of a chosen document. This loop also accepts a Field item
                        // whose text is 0. Such an item therefore produces a clause here and in
                        // every other block that accepts 0, each using the Operator and Value that
                        // follow it.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // A malformed triple for this column is skipped without affecting any
                            // other column's conditions.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // As in every block, an empty value drops only this condition; it
                                // is not read as "no document".
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Unboxing needs a boxed int here too. A document id that
                                        // arrives as text would throw instead of being parsed, so
                                        // any conversion must happen before this call.
                                        var tmpIdDocumento1 = (int)val;
                                        query = query.Where(r => r.IdDocumento == tmpIdDocumento1);
                                        break;
                                    case "!=":
                                        var tmpIdDocumento2 = (int)val;
                                        query = query.Where(r => r.IdDocumento != tmpIdDocumento2);
                                        break;
                                    // A < 500 condition keeps rows whose IdDocumento is 499 or
                                    // below. Paired with a >= 100 condition, it keeps ids 100
                                    // through 499.
                                    case "<":
                                        var tmpIdDocumento3 = (int)val;
                                        query = query.Where(r => r.IdDocumento < tmpIdDocumento3);
                                        break;
                                    case "<=":
                                        var tmpIdDocumento4 = (int)val;
                                        query = query.Where(r => r.IdDocumento <= tmpIdDocumento4);
                                        break;
                                    case ">":
                                        var tmpIdDocumento5 = (int)val;
                                        query = query.Where(r => r.IdDocumento > tmpIdDocumento5);
                                        break;
                                    case ">=":
                                        var tmpIdDocumento6 = (int)val;
                                        query = query.Where(r => r.IdDocumento >= tmpIdDocumento6);
                                        break;
                                }
                            }
                        }
                    }

                    // IdOperacaoFinalidade
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOperacaoFinalidade" || e.Value.ToString() == "0")))
                    {
                        // Filters on IdOperacaoFinalidade using the same int-only operator set.
                        // Conditions on this column are independent of the IdOperacaoFinalidadeMov
                        // block further down; each block matches only its own Field text or 0.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // Skipping here means a blank value in the search form leaves this
                                // column unfiltered.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Sending == 3 keeps rows whose IdOperacaoFinalidade is 3.
                                        // Sending == 3 and == 4 as two conditions returns nothing,
                                        // because the clauses are ANDed and never ORed.
                                        var tmpIdOperacaoFinalidade1 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidade == tmpIdOperacaoFinalidade1);
                                        break;
                                    case "!=":
                                        var tmpIdOperacaoFinalidade2 = (int)val;
                                        // != with 3 removes rows whose value is 3 and keeps every
                                        // other value.
                                        query = query.Where(r => r.IdOperacaoFinalidade != tmpIdOperacaoFinalidade2);
                                        break;
                                    case "<":
                                        var tmpIdOperacaoFinalidade3 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidade < tmpIdOperacaoFinalidade3);
                                        break;
                                    case "<=":
                                        var tmpIdOperacaoFinalidade4 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidade <= tmpIdOperacaoFinalidade4);
                                        break;
                                    case ">":
                                        var tmpIdOperacaoFinalidade5 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidade > tmpIdOperacaoFinalidade5);
                                        break;
                                    case ">=":
                                        var tmpIdOperacaoFinalidade6 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidade >= tmpIdOperacaoFinalidade6);
                                        break;
                                }
                            }
                        }
                    }

                    // ValorMov
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMov" || e.Value.ToString() == "0")))
                    {
                        // ValorMov is compared as a decimal, so every case in this block unboxes
                        // with (decimal). Like is not handled for numeric columns and falls
                        // through without a clause.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // A zero amount is still a value, so a == 0 condition on ValorMov
                                // is applied whenever IsNullOrEmpty does not report it as empty.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // The value must be a boxed decimal. A boxed double 12.5
                                        // or a boxed int 12 throws InvalidCastException even
                                        // though the number would convert, because unboxing
                                        // requires the exact type.
                                        var tmpValorMov1 = (decimal)val;
                                        query = query.Where(r => r.ValorMov == tmpValorMov1);
                                        break;
                                    case "!=":
                                        var tmpValorMov2 = (decimal)val;
                                        query = query.Where(r => r.ValorMov != tmpValorMov2);
                                        break;
                                    case "<":
                                        var tmpValorMov3 = (decimal)val;
                                        // A >= 100 condition plus a < 200 condition keeps amounts
                                        // from 100.00 up to, but not including, 200.00.
                                        query = query.Where(r => r.ValorMov < tmpValorMov3);
                                        break;
                                    case "<=":
                                        var tmpValorMov4 = (decimal)val;
                                        query = query.Where(r => r.ValorMov <= tmpValorMov4);
                                        break;
                                    case ">":
                                        var tmpValorMov5 = (decimal)val;
                                        query = query.Where(r => r.ValorMov > tmpValorMov5);
                                        break;
                                    case ">=":
                                        var tmpValorMov6 = (decimal)val;
                                        query = query.Where(r => r.ValorMov >= tmpValorMov6);
                                        break;
                                }
                            }
                        }
                    }

                    // DataMov
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataMov" || e.Value.ToString() == "null")))
                    {
                        // The date column supports only == and != and accepts a Field whose text
                        // is null as well as its own name. A range such as a > condition on
                        // DataMov matches no case and adds no clause, so date ranges cannot be
                        // expressed through this block.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // A null date is dropped here. The == and != cases below therefore
                                // never compare against null, and rows without a date cannot be
                                // selected this way.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // (DateTime?) accepts a boxed DateTime. A date sent as a
                                        // string throws InvalidCastException. DateTime equality
                                        // compares the full value, time of day included, so a
                                        // midnight value matches only rows stored at exactly that
                                        // instant.
                                        var tmpDataMov1 = (DateTime?)val;
                                        query = query.Where(r => r.DataMov == tmpDataMov1);
                                        break;
                                    case "!=":
                                        var tmpDataMov2 = (DateTime?)val;
                                        // != excludes rows at exactly the given instant and keeps
                                        // rows with any other time.
                                        query = query.Where(r => r.DataMov != tmpDataMov2);
                                        break;
                                }
                            }
                        }
                    }

                    // IdOperacaoFinalidadeMov
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOperacaoFinalidadeMov" || e.Value.ToString() == "0")))
                    {
                        // Filters the integer IdOperacaoFinalidadeMov column with the six
                        // comparisons. It accepts a Field reading 0, just like the
                        // IdOperacaoFinalidade block above, so one 0 item feeds both blocks.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // A blank value leaves this column unfiltered while the other
                                // conditions stay in force.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Requires a boxed int. A value of 7 with == keeps only
                                        // rows whose IdOperacaoFinalidadeMov is 7.
                                        var tmpIdOperacaoFinalidadeMov1 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidadeMov == tmpIdOperacaoFinalidadeMov1);
                                        break;
                                    case "!=":
                                        var tmpIdOperacaoFinalidadeMov2 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidadeMov != tmpIdOperacaoFinalidadeMov2);
                                        break;
                                    case "<":
                                        var tmpIdOperacaoFinalidadeMov3 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidadeMov < tmpIdOperacaoFinalidadeMov3);
                                        break;
                                    case "<=":
                                        var tmpIdOperacaoFinalidadeMov4 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidadeMov <= tmpIdOperacaoFinalidadeMov4);
                                        break;
                                    // A > 7 condition keeps 8 and above; a >= 7 condition would
                                    // also keep 7.
                                    case ">":
                                        var tmpIdOperacaoFinalidadeMov5 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidadeMov > tmpIdOperacaoFinalidadeMov5);
                                        break;
                                    case ">=":
                                        var tmpIdOperacaoFinalidadeMov6 = (int)val;
                                        query = query.Where(r => r.IdOperacaoFinalidadeMov >= tmpIdOperacaoFinalidadeMov6);
                                        break;
                                }
                            }
                        }
                    }

                    // DescOperacaoFinalidadeMov
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescOperacaoFinalidadeMov" || e.Value.ToString() == "''")))
                    {
                        // This is a text column. A Field reading '' is accepted alongside the
                        // column name, and a Like operator is supported in addition to == and !=.
                        // Like is rewritten into a string method before the switch runs.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // The emptiness check runs before the Like rewrite. A pattern made
                                // only of % is not empty, so it goes on to the rewrite.
                                if (val.IsNullOrEmpty()) continue;

                                // Turns a SQL-style pattern into one of three string methods,
                                // chosen by where the % signs sit. Only a leading and a trailing %
                                // are used to choose the method; any % in between is simply
                                // removed.
                                if (op == "Like")
                                {
                                    string oplike = val.ToString();
                                    // A pattern that both starts and ends with %, as reported by
                                    // the Left and Right extensions, becomes a Contains search.
                                    // For example, "%juros%" searches for "juros" anywhere in the
                                    // text. A pattern of just "%" meets both tests and becomes
                                    // Contains with an empty string.
                                    if (oplike.Right(1) == "%" && oplike.Left(1) == "%")
                                    {
                                        // Replace strips every % in the pattern, including ones in
                                        // the middle. So "%ab%cd%" becomes "abcd" and is searched
                                        // as one continuous run of characters.
                                        oplike = oplike.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (oplike.Left(1) == "%")
                                    {
                                        // A leading % alone selects EndsWith, so "%mov" keeps
                                        // descriptions that end in "mov".
                                        oplike = oplike.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other pattern goes here, whether it has only a
                                        // trailing % or no % at all. Both "pag%" and "pag" become
                                        // a StartsWith search for "pag", so Like without wildcards
                                        // does not mean an exact match.
                                        oplike = oplike.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    // The stripped text replaces val so the cases below cast a
                                    // plain string. A client that sends Contains, StartsWith or
                                    // EndsWith directly as the operator reaches the same cases
                                    // without this rewrite and with its % signs left in place.
                                    val = oplike;
                                }

                                // == and != compare the whole string, while the three method cases
                                // come from the Like rewrite or from a client that names them
                                // directly.
                                switch (op)
                                {
                                    case "==":
                                        // The value must already be a string. A boxed number
                                        // throws InvalidCastException on this cast, because a
                                        // reference cast does not convert.
                                        var tmpDescOperacaoFinalidadeMov1 = (string)val;
                                        query = query.Where(r => r.DescOperacaoFinalidadeMov == tmpDescOperacaoFinalidadeMov1);
                                        break;
                                    case "!=":
                                        var tmpDescOperacaoFinalidadeMov2 = (string)val;
                                        query = query.Where(r => r.DescOperacaoFinalidadeMov != tmpDescOperacaoFinalidadeMov2);
                                        break;
                                    case "Contains":
                                        var tmpDescOperacaoFinalidadeMov7 = (string)val;
                                        // The captured text is passed into the expression as-is.
                                        // "juros" keeps rows whose description contains that exact
                                        // substring, subject to whatever comparison rules the
                                        // query provider applies.
                                        query = query.Where(r => r.DescOperacaoFinalidadeMov.Contains(tmpDescOperacaoFinalidadeMov7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescOperacaoFinalidadeMov8 = (string)val;
                                        query = query.Where(r => r.DescOperacaoFinalidadeMov.StartsWith(tmpDescOperacaoFinalidadeMov8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescOperacaoFinalidadeMov9 = (string)val;
                                        query = query.Where(r => r.DescOperacaoFinalidadeMov.EndsWith(tmpDescOperacaoFinalidadeMov9));
                                        break;
                                }
                            }
                        }
                    }

                    // IdDocMov
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocMov" || e.Value.ToString() == "0")))
                    {
                        // Filters the integer IdDocMov column. This block is separate from the
                        // IdDocumento and IdDocumentoMov blocks, so a condition must name this
                        // exact Field text to reach it.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // A blank value skips only this condition.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Needs a boxed int. For example, a <= 20 condition keeps
                                        // IdDocMov values 20 and below.
                                        var tmpIdDocMov1 = (int)val;
                                        query = query.Where(r => r.IdDocMov == tmpIdDocMov1);
                                        break;
                                    case "!=":
                                        var tmpIdDocMov2 = (int)val;
                                        query = query.Where(r => r.IdDocMov != tmpIdDocMov2);
                                        break;
                                    case "<":
                                        var tmpIdDocMov3 = (int)val;
                                        query = query.Where(r => r.IdDocMov < tmpIdDocMov3);
                                        break;
                                    case "<=":
                                        var tmpIdDocMov4 = (int)val;
                                        query = query.Where(r => r.IdDocMov <= tmpIdDocMov4);
                                        break;
                                    case ">":
                                        var tmpIdDocMov5 = (int)val;
                                        query = query.Where(r => r.IdDocMov > tmpIdDocMov5);
                                        break;
                                    case ">=":
                                        var tmpIdDocMov6 = (int)val;
                                        query = query.Where(r => r.IdDocMov >= tmpIdDocMov6);
                                        break;
                                }
                            }
                        }
                    }

                    // DescontoGerado
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescontoGerado" || e.Value.ToString() == "0")))
                    {
                        // DescontoGerado uses the decimal operator set. Conditions for
                        // DescontoEfetivado are handled by the next block and do not spill over,
                        // except for Field items reading 0, which both blocks accept.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // Null or empty values are dropped before the decimal cast, so the
                                // cast never sees null.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Requires a boxed decimal. A > 0 condition keeps only
                                        // rows with a positive DescontoGerado.
                                        var tmpDescontoGerado1 = (decimal)val;
                                        query = query.Where(r => r.DescontoGerado == tmpDescontoGerado1);
                                        break;
                                    case "!=":
                                        var tmpDescontoGerado2 = (decimal)val;
                                        query = query.Where(r => r.DescontoGerado != tmpDescontoGerado2);
                                        break;
                                    case "<":
                                        var tmpDescontoGerado3 = (decimal)val;
                                        query = query.Where(r => r.DescontoGerado < tmpDescontoGerado3);
                                        break;
                                    case "<=":
                                        var tmpDescontoGerado4 = (decimal)val;
                                        query = query.Where(r => r.DescontoGerado <= tmpDescontoGerado4);
                                        break;
                                    case ">":
                                        var tmpDescontoGerado5 = (decimal)val;
                                        query = query.Where(r => r.DescontoGerado > tmpDescontoGerado5);
                                        break;
                                    case ">=":
                                        var tmpDescontoGerado6 = (decimal)val;
                                        query = query.Where(r => r.DescontoGerado >= tmpDescontoGerado6);
                                        break;
                                }
                            }
                        }
                    }

                    // DescontoEfetivado
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescontoEfetivado" || e.Value.ToString() == "0")))
                    {
                        // DescontoEfetivado is filtered with the same six decimal comparisons.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // Skipping here keeps a blank value from producing a cast error.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // A boxed decimal 50 with <= keeps rows whose
                                        // DescontoEfetivado is at most 50.00; an int 50 would
                                        // throw.
                                        var tmpDescontoEfetivado1 = (decimal)val;
                                        query = query.Where(r => r.DescontoEfetivado == tmpDescontoEfetivado1);
                                        break;
                                    case "!=":
                                        var tmpDescontoEfetivado2 = (decimal)val;
                                        query = query.Where(r => r.DescontoEfetivado != tmpDescontoEfetivado2);
                                        break;
                                    case "<":
                                        var tmpDescontoEfetivado3 = (decimal)val;
                                        query = query.Where(r => r.DescontoEfetivado < tmpDescontoEfetivado3);
                                        break;
                                    case "<=":
                                        var tmpDescontoEfetivado4 = (decimal)val;
                                        query = query.Where(r => r.DescontoEfetivado <= tmpDescontoEfetivado4);
                                        break;
                                    case ">":
                                        var tmpDescontoEfetivado5 = (decimal)val;
                                        query = query.Where(r => r.DescontoEfetivado > tmpDescontoEfetivado5);
                                        break;
                                    case ">=":
                                        var tmpDescontoEfetivado6 = (decimal)val;
                                        query = query.Where(r => r.DescontoEfetivado >= tmpDescontoEfetivado6);
                                        break;
                                }
                            }
                        }
                    }

                    // JurosGerado
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "JurosGerado" || e.Value.ToString() == "0")))
                    {
                        // JurosGerado is filtered with the decimal operator set.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // An empty value skips this condition.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // With >= 1.5m, rows whose JurosGerado is 1.50 or more
                                        // pass. The value must be a boxed decimal, not a double.
                                        var tmpJurosGerado1 = (decimal)val;
                                        query = query.Where(r => r.JurosGerado == tmpJurosGerado1);
                                        break;
                                    case "!=":
                                        var tmpJurosGerado2 = (decimal)val;
                                        query = query.Where(r => r.JurosGerado != tmpJurosGerado2);
                                        break;
                                    case "<":
                                        var tmpJurosGerado3 = (decimal)val;
                                        query = query.Where(r => r.JurosGerado < tmpJurosGerado3);
                                        break;
                                    case "<=":
                                        var tmpJurosGerado4 = (decimal)val;
                                        query = query.Where(r => r.JurosGerado <= tmpJurosGerado4);
                                        break;
                                    case ">":
                                        var tmpJurosGerado5 = (decimal)val;
                                        query = query.Where(r => r.JurosGerado > tmpJurosGerado5);
                                        break;
                                    case ">=":
                                        var tmpJurosGerado6 = (decimal)val;
                                        query = query.Where(r => r.JurosGerado >= tmpJurosGerado6);
                                        break;
                                }
                            }
                        }
                    }

                    // JutosEfetivado
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "JutosEfetivado" || e.Value.ToString() == "0")))
                    {
                        // Filters the decimal column named JutosEfetivado. The Field text must use
                        // that same spelling for a condition to reach this block.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // An empty value skips only this condition.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // Unboxes to decimal. A != 0 condition keeps rows with any
                                        // nonzero JutosEfetivado.
                                        var tmpJutosEfetivado1 = (decimal)val;
                                        query = query.Where(r => r.JutosEfetivado == tmpJutosEfetivado1);
                                        break;
                                    case "!=":
                                        var tmpJutosEfetivado2 = (decimal)val;
                                        query = query.Where(r => r.JutosEfetivado != tmpJutosEfetivado2);
                                        break;
                                    case "<":
                                        var tmpJutosEfetivado3 = (decimal)val;
                                        query = query.Where(r => r.JutosEfetivado < tmpJutosEfetivado3);
                                        break;
                                    case "<=":
                                        var tmpJutosEfetivado4 = (decimal)val;
                                        query = query.Where(r => r.JutosEfetivado <= tmpJutosEfetivado4);
                                        break;
                                    case ">":
                                        var tmpJutosEfetivado5 = (decimal)val;
                                        query = query.Where(r => r.JutosEfetivado > tmpJutosEfetivado5);
                                        break;
                                    case ">=":
                                        var tmpJutosEfetivado6 = (decimal)val;
                                        query = query.Where(r => r.JutosEfetivado >= tmpJutosEfetivado6);
                                        break;
                                }
                            }
                        }
                    }

                    // MultaGerada
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MultaGerada" || e.Value.ToString() == "0")))
                    {
                        // MultaGerada is filtered with the decimal operator set.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // A blank value leaves MultaGerada unfiltered.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // A < 10 condition keeps rows whose MultaGerada is below
                                        // 10.00; the value must be a boxed decimal.
                                        var tmpMultaGerada1 = (decimal)val;
                                        query = query.Where(r => r.MultaGerada == tmpMultaGerada1);
                                        break;
                                    case "!=":
                                        var tmpMultaGerada2 = (decimal)val;
                                        query = query.Where(r => r.MultaGerada != tmpMultaGerada2);
                                        break;
                                    case "<":
                                        var tmpMultaGerada3 = (decimal)val;
                                        query = query.Where(r => r.MultaGerada < tmpMultaGerada3);
                                        break;
                                    case "<=":
                                        var tmpMultaGerada4 = (decimal)val;
                                        query = query.Where(r => r.MultaGerada <= tmpMultaGerada4);
                                        break;
                                    case ">":
                                        var tmpMultaGerada5 = (decimal)val;
                                        query = query.Where(r => r.MultaGerada > tmpMultaGerada5);
                                        break;
                                    case ">=":
                                        var tmpMultaGerada6 = (decimal)val;
                                        query = query.Where(r => r.MultaGerada >= tmpMultaGerada6);
                                        break;
                                }
                            }
                        }
                    }

                    // MultaEfetivada
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MultaEfetivada" || e.Value.ToString() == "0")))
                    {
                        // MultaEfetivada is filtered with the same decimal comparisons, and its
                        // conditions are independent of the MultaGerada block above.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // An empty value drops this condition only.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // A == 0 condition keeps rows whose MultaEfetivada is
                                        // exactly zero.
                                        var tmpMultaEfetivada1 = (decimal)val;
                                        query = query.Where(r => r.MultaEfetivada == tmpMultaEfetivada1);
                                        break;
                                    case "!=":
                                        var tmpMultaEfetivada2 = (decimal)val;
                                        query = query.Where(r => r.MultaEfetivada != tmpMultaEfetivada2);
                                        break;
                                    case "<":
                                        var tmpMultaEfetivada3 = (decimal)val;
                                        query = query.Where(r => r.MultaEfetivada < tmpMultaEfetivada3);
                                        break;
                                    case "<=":
                                        var tmpMultaEfetivada4 = (decimal)val;
                                        query = query.Where(r => r.MultaEfetivada <= tmpMultaEfetivada4);
                                        break;
                                    case ">":
                                        var tmpMultaEfetivada5 = (decimal)val;
                                        query = query.Where(r => r.MultaEfetivada > tmpMultaEfetivada5);
                                        break;
                                    case ">=":
                                        var tmpMultaEfetivada6 = (decimal)val;
                                        query = query.Where(r => r.MultaEfetivada >= tmpMultaEfetivada6);
                                        break;
                                }
                            }
                        }
                    }

                    // AcrescimoGerado
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "AcrescimoGerado" || e.Value.ToString() == "0")))
                    {
                        // AcrescimoGerado is filtered with the decimal operator set.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // A blank value skips this condition.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // A > 25 condition keeps rows whose AcrescimoGerado is
                                        // above 25.00. A boxed decimal is required.
                                        var tmpAcrescimoGerado1 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoGerado == tmpAcrescimoGerado1);
                                        break;
                                    case "!=":
                                        var tmpAcrescimoGerado2 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoGerado != tmpAcrescimoGerado2);
                                        break;
                                    case "<":
                                        var tmpAcrescimoGerado3 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoGerado < tmpAcrescimoGerado3);
                                        break;
                                    case "<=":
                                        var tmpAcrescimoGerado4 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoGerado <= tmpAcrescimoGerado4);
                                        break;
                                    case ">":
                                        var tmpAcrescimoGerado5 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoGerado > tmpAcrescimoGerado5);
                                        break;
                                    case ">=":
                                        var tmpAcrescimoGerado6 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoGerado >= tmpAcrescimoGerado6);
                                        break;
                                }
                            }
                        }
                    }

                    // AcrescimoEfetivado
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "AcrescimoEfetivado" || e.Value.ToString() == "0")))
                    {
                        // AcrescimoEfetivado is the last decimal column in the sequence and
                        // follows the same rules.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // An empty value skips only this condition.
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // A >= 0 condition combined with a <= 100 condition keeps
                                        // values from 0.00 through 100.00.
                                        var tmpAcrescimoEfetivado1 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoEfetivado == tmpAcrescimoEfetivado1);
                                        break;
                                    case "!=":
                                        var tmpAcrescimoEfetivado2 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoEfetivado != tmpAcrescimoEfetivado2);
                                        break;
                                    case "<":
                                        var tmpAcrescimoEfetivado3 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoEfetivado < tmpAcrescimoEfetivado3);
                                        break;
                                    case "<=":
                                        var tmpAcrescimoEfetivado4 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoEfetivado <= tmpAcrescimoEfetivado4);
                                        break;
                                    case ">":
                                        var tmpAcrescimoEfetivado5 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoEfetivado > tmpAcrescimoEfetivado5);
                                        break;
                                    case ">=":
                                        var tmpAcrescimoEfetivado6 = (decimal)val;
                                        query = query.Where(r => r.AcrescimoEfetivado >= tmpAcrescimoEfetivado6);
                                        break;
                                }
                            }
                        }
                    }

                    // AlineaCheque
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "AlineaCheque" || e.Value.ToString() == "''")))
                    {
                        // AlineaCheque is a text column with the same Like rewrite as the
                        // description block. It accepts a Field reading '' as well as its own
                        // name, so one such item also reaches the Parcela and ChaveData blocks
                        // below.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // The check runs before the rewrite, so an empty pattern adds
                                // nothing.
                                if (val.IsNullOrEmpty()) continue;

                                if (op == "Like")
                                {
                                    string oplike = val.ToString();
                                    // "%1%" becomes a Contains search for "1".
                                    if (oplike.Right(1) == "%" && oplike.Left(1) == "%")
                                    {
                                        oplike = oplike.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (oplike.Left(1) == "%")
                                    {
                                        // "%1" becomes EndsWith "1".
                                        oplike = oplike.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // "1%", or plain "1", becomes StartsWith "1".
                                        oplike = oplike.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = oplike;
                                }

                                switch (op)
                                {
                                    case "==":
                                        // == compares the whole text, so "11" does not match a row
                                        // holding "11 " with a trailing space.
                                        var tmpAlineaCheque1 = (string)val;
                                        query = query.Where(r => r.AlineaCheque == tmpAlineaCheque1);
                                        break;
                                    case "!=":
                                        var tmpAlineaCheque2 = (string)val;
                                        query = query.Where(r => r.AlineaCheque != tmpAlineaCheque2);
                                        break;
                                    case "Contains":
                                        var tmpAlineaCheque7 = (string)val;
                                        query = query.Where(r => r.AlineaCheque.Contains(tmpAlineaCheque7));
                                        break;
                                    case "StartsWith":
                                        var tmpAlineaCheque8 = (string)val;
                                        query = query.Where(r => r.AlineaCheque.StartsWith(tmpAlineaCheque8));
                                        break;
                                    case "EndsWith":
                                        var tmpAlineaCheque9 = (string)val;
                                        query = query.Where(r => r.AlineaCheque.EndsWith(tmpAlineaCheque9));
                                        break;
                                }
                            }
                        }
                    }

                    // IdAlineaCheque
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAlineaCheque" || e.Value.ToString() == "0")))
                    {
                        // IdAlineaCheque is nullable, so every case here unboxes to int? instead
                        // of int.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // A null value is dropped before the cast. As a result, this block
                                // cannot express "rows whose IdAlineaCheque is null".
                                if (val.IsNullOrEmpty()) continue;

                                switch (op)
                                {
                                    case "==":
                                        // (int?) accepts a boxed int. In C# terms, the lifted
                                        // comparison operators return false for <, <=, > and >=
                                        // when either side is null, so rows without a value fail
                                        // the range cases.
                                        var tmpIdAlineaCheque1 = (int?)val;
                                        query = query.Where(r => r.IdAlineaCheque == tmpIdAlineaCheque1);
                                        break;
                                    case "!=":
                                        var tmpIdAlineaCheque2 = (int?)val;
                                        query = query.Where(r => r.IdAlineaCheque != tmpIdAlineaCheque2);
                                        break;
                                    case "<":
                                        var tmpIdAlineaCheque3 = (int?)val;
                                        query = query.Where(r => r.IdAlineaCheque < tmpIdAlineaCheque3);
                                        break;
                                    case "<=":
                                        var tmpIdAlineaCheque4 = (int?)val;
                                        query = query.Where(r => r.IdAlineaCheque <= tmpIdAlineaCheque4);
                                        break;
                                    case ">":
                                        var tmpIdAlineaCheque5 = (int?)val;
                                        query = query.Where(r => r.IdAlineaCheque > tmpIdAlineaCheque5);
                                        break;
                                    case ">=":
                                        var tmpIdAlineaCheque6 = (int?)val;
                                        query = query.Where(r => r.IdAlineaCheque >= tmpIdAlineaCheque6);
                                        break;
                                }
                            }
                        }
                    }

                    // Parcela
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Parcela" || e.Value.ToString() == "''")))
                    {
                        // Parcela is treated as text, so an instalment number must be sent as a
                        // string. The text operators ==, !=, Like and the direct string-method
                        // names apply.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // An empty value skips this condition.
                                if (val.IsNullOrEmpty()) continue;

                                if (op == "Like")
                                {
                                    string oplike = val.ToString();
                                    // "%/3%" becomes a Contains search for "/3".
                                    if (oplike.Right(1) == "%" && oplike.Left(1) == "%")
                                    {
                                        oplike = oplike.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (oplike.Left(1) == "%")
                                    {
                                        // "%3" becomes EndsWith "3".
                                        oplike = oplike.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // "1%" becomes StartsWith "1", which also keeps "10" and
                                        // "12".
                                        oplike = oplike.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = oplike;
                                }

                                switch (op)
                                {
                                    case "==":
                                        // A boxed int instead of a string throws
                                        // InvalidCastException here.
                                        var tmpParcela1 = (string)val;
                                        query = query.Where(r => r.Parcela == tmpParcela1);
                                        break;
                                    case "!=":
                                        var tmpParcela2 = (string)val;
                                        query = query.Where(r => r.Parcela != tmpParcela2);
                                        break;
                                    case "Contains":
                                        var tmpParcela7 = (string)val;
                                        query = query.Where(r => r.Parcela.Contains(tmpParcela7));
                                        break;
                                    case "StartsWith":
                                        var tmpParcela8 = (string)val;
                                        query = query.Where(r => r.Parcela.StartsWith(tmpParcela8));
                                        break;
                                    case "EndsWith":
                                        var tmpParcela9 = (string)val;
                                        query = query.Where(r => r.Parcela.EndsWith(tmpParcela9));
                                        break;
                                }
                            }
                        }
                    }

                    // ChaveData
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                    {
                        // ChaveData is compared as text, not as a date. Ordering operators such as
                        // < therefore match no case and add no clause.
                        i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[i + 1].Value.ToString();
                                val = entitySearch.Expressions[i + 2].Value;
                                // A blank value leaves ChaveData unfiltered.
                                if (val.IsNullOrEmpty()) continue;

                                if (op == "Like")
                                {
                                    string oplike = val.ToString();
                                    // "%05%" becomes a Contains search for "05".
                                    if (oplike.Right(1) == "%" && oplike.Left(1) == "%")
                                    {
                                        oplike = oplike.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (oplike.Left(1) == "%")
                                    {
                                        // "%05" becomes EndsWith "05".
                                        oplike = oplike.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // "2024%" becomes StartsWith "2024".
                                        oplike = oplike.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = oplike;
                                }

                                switch (op)
                                {
                                    case "==":
                                        // == needs the exact stored text, so a key with any other
                                        // formatting does not match.
                                        var tmpChaveData1 = (string)val;
                                        query = query.Where(r => r.ChaveData == tmpChaveData1);
                                        break;
                                    case "!=":
                                        var tmpChaveData2 = (string)val;
                                        query = query.Where(r => r.ChaveData != tmpChaveData2);
                                        break;
                                    case "Contains":
                                        var tmpChaveData7 = (string)val;
                                        query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
                                        break;
                                    case "StartsWith":
                                        var tmpChaveData8 = (string)val;
                                        query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
                                        break;
                                    case "EndsWith":
                                        var tmpChaveData9 = (string)val;
                                        query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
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
