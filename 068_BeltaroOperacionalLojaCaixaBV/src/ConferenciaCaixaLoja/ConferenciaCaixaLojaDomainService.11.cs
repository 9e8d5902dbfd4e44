/*
 * Narrows a query over ConferenciaVendaAtendimentoLoja rows using search criteria that arrive as
 * flat lists of Field, Operator and Value entries. The one method scans each EntitySearch
 * addressed to that entity and finds the Field entries for fifteen known columns. For each one it
 * reads the Operator and Value entries that follow and appends a matching Where call to the query
 * it receives by reference. The three numeric columns accept ==, !=, <, <=, > and >=. The twelve
 * string columns accept ==, !=, Contains, StartsWith and EndsWith, plus a Like form that is
 * rewritten into one of the last three based on where its percent signs sit. Every added clause is
 * combined with the earlier ones by AND, and nothing is executed here, so the caller enumerates
 * the narrowed query afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Framework.BV;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    public partial class ConferenciaCaixaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps the domain service from exposing this helper as a domain
        /// operation, and being private it is called only from inside this partial class. The query
        /// is passed by ref because each matched criterion replaces it with a new IQueryable that
        /// wraps one more Where, and the caller's variable must end up on the last one. The list
        /// must not be null. An empty list, or one with no entry for this entity, leaves the query
        /// exactly as it came in.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        private void SetConferenciaVendaAtendimentoLojaBusinessFilter(ref IQueryable<ConferenciaVendaAtendimentoLoja> query, List<EntitySearch> entitySearchList)
        {
            #region BusinessrFilter


            // With zero entries the loops below would not run anyway, so this test only skips them
            // early. Either way the query comes back untouched.
            if (entitySearchList.Count > 0)
            {
                // Searches whose EntityName differs are passed over. When several searches carry
                // this entity name, each one runs through all fifteen column loops and adds its
                // clauses to the same query, so their conditions combine with AND, never OR.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "ConferenciaVendaAtendimentoLoja"))
                {
                    // A criterion is three consecutive entries in Expressions: a Field entry
                    // naming the column, then an Operator entry, then a Value entry. This loop
                    // takes the Field entries whose value reads IdLoja or the text 0. The
                    // ParcelasCartao loop further down also accepts 0, so a Field entry reading 0
                    // is applied to both of those columns.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        // Position is what ties a Field entry to its operator and value.
                        // List.IndexOf returns the first entry equal to the one passed, so if an
                        // equal entry stands earlier in the list, the triple after that earlier
                        // position is the one read.
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Keeps the reads at index + 1 and index + 2 inside the list. With
                        // Expressions holding Field, Operator, Value, the Field is at 0 and 0 + 2
                        // < 3 passes. If the list stops after the Operator, 0 + 2 < 2 fails and
                        // this IdLoja criterion is dropped without a clause and without an error.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The two neighbours must be named Operator and Value, in that order.
                            // Any other shape, such as a Field followed directly by another Field,
                            // leaves this entry without effect and the loop moves on to the next
                            // one.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                // The switch below matches this text with exact, case-sensitive
                                // string comparison, so "=" or "EQ" find no case and add nothing.
                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                // val stays an object until a case unboxes it. The Value entry
                                // must already hold the column's type, because no parsing or
                                // widening happens anywhere in this method.
                                object val = entitySearch.Expressions[index + 2].Value;

                                // continue skips to the next IdLoja Field entry. A criterion whose
                                // value the IsNullOrEmpty extension flags therefore adds no
                                // filter, rather than comparing the column against null.
                                if (val.IsNullOrEmpty()) continue;

                                // For this int column only the six comparison operators have
                                // cases. Like, Contains and any other text fall out of the switch
                                // with no clause, and since there is no default branch, nothing
                                // reports it.
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // (int)val is an unboxing conversion, so the value
                                                // must be a boxed int exactly. A boxed long or
                                                // short, or a string such as "5", throws
                                                // InvalidCastException at this line.
                                                var tmpIdLoja = (int)val;
                                                // The lambda captures tmpIdLoja, which is declared
                                                // inside this block. The clause therefore keeps this
                                                // criterion's value, even though the query runs only
                                                // when the caller enumerates it, after this method
                                                // has returned.
                                                query = query.Where(r => r.IdLoja == tmpIdLoja);
                                            }
                                            // C# does not allow falling through from one case to
                                            // the next, so every case ends in break. The inner
                                            // braces give each case's temporary its own scope,
                                            // which is why all six cases can reuse the name
                                            // tmpIdLoja.
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpIdLoja = (int)val;
                                                // Keeps rows whose IdLoja differs from the value.
                                                // Two != criteria for 1 and 2 chain into rows whose
                                                // IdLoja is neither 1 nor 2.
                                                query = query.Where(r => r.IdLoja != tmpIdLoja);
                                            }
                                            break;
                                        }
                                    case "<":
                                        {
                                            {
                                                var tmpIdLoja = (int)val;
                                                // Strict upper bound: with a value of 10, IdLoja 9
                                                // passes and 10 is excluded.
                                                query = query.Where(r => r.IdLoja < tmpIdLoja);
                                            }
                                            break;
                                        }
                                    case "<=":
                                        {
                                            {
                                                var tmpIdLoja = (int)val;
                                                // Inclusive upper bound: with a value of 10, IdLoja
                                                // 10 is kept and 11 is excluded.
                                                query = query.Where(r => r.IdLoja <= tmpIdLoja);
                                            }
                                            break;
                                        }
                                    case ">":
                                        {
                                            {
                                                var tmpIdLoja = (int)val;
                                                // Strict lower bound: with a value of 10, IdLoja 11
                                                // passes and 10 is excluded.
                                                query = query.Where(r => r.IdLoja > tmpIdLoja);
                                            }
                                            break;
                                        }
                                    case ">=":
                                        {
                                            {
                                                var tmpIdLoja = (int)val;
                                                // Together with a <= criterion this forms a range.
                                                // The criteria IdLoja >= 10 and IdLoja <= 20 add two
                                                // Where calls and leave rows with IdLoja from 10
                                                // through 20.
                                                query = query.Where(r => r.IdLoja >= tmpIdLoja);
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // ChaveData is a string column. Its loop also accepts a Field entry whose
                    // value is the two-character text ''. The same alternative appears in every
                    // later string loop and in the IdAtendimentoPgto loop, so one Field entry
                    // reading '' is taken up by each of those loops in turn, with the same
                    // operator and value.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                    {
                        // The ChaveData triple is located by position just as for IdLoja. The
                        // bounds test and the name test that follow guard the same two reads.
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value ends this criterion before the Like
                                // rewrite, so a Like with no pattern adds nothing to the query.
                                if (val.IsNullOrEmpty()) continue;
                                // Only Like is rewritten. Where the percent signs sit decides
                                // which string method replaces it. After the rewrite, the switch
                                // handles the criterion as if that method name had been sent as
                                // the operator.
                                if (operatorField == "Like")
                                {
                                    // The pattern is turned into text so its two ends can be
                                    // checked. Right and Left are each called with 1 and compared
                                    // with a percent sign.
                                    string value = val.ToString();
                                    // A percent sign at both ends means a match anywhere: '%AB%'
                                    // becomes Contains with 'AB'.
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        // Replace removes every percent sign, not just the outer
                                        // ones, so '%A%B%' is searched as the single contiguous
                                        // piece 'AB'.
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        // A leading percent sign alone selects EndsWith: '%AB'
                                        // keeps ChaveData values that end in 'AB'.
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        // Every other pattern lands here. A trailing-only 'AB%'
                                        // and a pattern with no percent sign at all, 'AB', both
                                        // become StartsWith 'AB'. So a Like without wildcards does
                                        // not mean equality in this code.
                                        operatorField = "StartsWith";
                                    }

                                    // val now holds the stripped text, which the string cast in
                                    // the chosen case reads. For any operator other than Like, val
                                    // is left as received.
                                    val = value;
                                }
                                // Contains, StartsWith and EndsWith can also be sent directly as
                                // the operator. In that case the value is used as given, and a
                                // percent sign in it is searched for literally. Ordering operators
                                // such as < have no case for string columns and add nothing.
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // (string)val is a reference conversion. A string
                                                // passes, while a boxed number such as 5 throws
                                                // InvalidCastException instead of being turned into
                                                // text.
                                                var tmpChaveData = (string)val;
                                                // Plain equality on ChaveData. How letter case and
                                                // trailing spaces compare is decided by the query
                                                // provider that runs the expression, not here.
                                                query = query.Where(r => r.ChaveData == tmpChaveData);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpChaveData = (string)val;
                                                // Drops rows whose ChaveData equals the value and
                                                // keeps all others.
                                                query = query.Where(r => r.ChaveData != tmpChaveData);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpChaveData = (string)val;
                                                // Reached from a '%x%' Like or from a direct
                                                // Contains operator; the column must contain the
                                                // text somewhere.
                                                query = query.Where(r => r.ChaveData.Contains(tmpChaveData));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpChaveData = (string)val;
                                                // Reached from 'x%', from a plain 'x' sent with
                                                // Like, or from a direct StartsWith operator.
                                                query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpChaveData = (string)val;
                                                // Reached from a '%x' Like or from a direct EndsWith
                                                // operator; the text must close the column value.
                                                query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // IdAtendimentoPgto is numeric like IdLoja, yet its alternative Field text is
                    // '' rather than 0. A Field entry reading '' is therefore handled here too,
                    // and its value is unboxed as a long.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtendimentoPgto" || e.Value.ToString() == "''")))
                    {
                        // The IdAtendimentoPgto Field entry is located the same way, and the next
                        // two tests keep the neighbour reads inside the list and in Operator,
                        // Value order.
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value leaves IdAtendimentoPgto unfiltered for
                                // this criterion, while later criteria in the same search still
                                // run.
                                if (val.IsNullOrEmpty()) continue;

                                // Like is not rewritten for this numeric column, so it finds no
                                // case. Only the six comparison operators narrow the query.
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // (long)val needs a boxed long. A boxed int, the
                                                // type the IdLoja cases expect, throws
                                                // InvalidCastException here, so each numeric column
                                                // needs its value boxed as that column's own type.
                                                var tmpIdAtendimentoPgto = (long)val;
                                                query = query.Where(r => r.IdAtendimentoPgto == tmpIdAtendimentoPgto);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpIdAtendimentoPgto = (long)val;
                                                // Removes rows with exactly this IdAtendimentoPgto;
                                                // a second != criterion removes another value on top
                                                // of it.
                                                query = query.Where(r => r.IdAtendimentoPgto != tmpIdAtendimentoPgto);
                                            }
                                            break;
                                        }
                                    case "<":
                                        {
                                            {
                                                var tmpIdAtendimentoPgto = (long)val;
                                                // Strict: a value of 100 keeps IdAtendimentoPgto
                                                // values up to 99.
                                                query = query.Where(r => r.IdAtendimentoPgto < tmpIdAtendimentoPgto);
                                            }
                                            break;
                                        }
                                    case "<=":
                                        {
                                            {
                                                var tmpIdAtendimentoPgto = (long)val;
                                                // Inclusive: a value of 100 keeps 100 as well as
                                                // everything below it.
                                                query = query.Where(r => r.IdAtendimentoPgto <= tmpIdAtendimentoPgto);
                                            }
                                            break;
                                        }
                                    case ">":
                                        {
                                            {
                                                var tmpIdAtendimentoPgto = (long)val;
                                                // Strict: a value of 100 keeps 101 and above.
                                                query = query.Where(r => r.IdAtendimentoPgto > tmpIdAtendimentoPgto);
                                            }
                                            break;
                                        }
                                    case ">=":
                                        {
                                            {
                                                var tmpIdAtendimentoPgto = (long)val;
                                                // With a <= criterion on the same column this gives
                                                // a closed range, for example 100 through 200.
                                                query = query.Where(r => r.IdAtendimentoPgto >= tmpIdAtendimentoPgto);
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // Agencia is compared as a string. Its loop follows the same three-entry
                    // layout and the same Like rewrite as ChaveData, and it takes Field entries
                    // reading Agencia or ''.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Agencia" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // Null or empty values leave Agencia unfiltered for this
                                // criterion; the remaining column loops still run.
                                if (val.IsNullOrEmpty()) continue;
                                // Example for Agencia: the operator Like with the value '%12' goes
                                // through the leading-percent branch and ends as EndsWith '12'.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    // Both tests must hold for Contains. A pattern such as '1%2'
                                    // has neither a leading nor a trailing percent sign and falls
                                    // to the final branch.
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        // The final branch strips '1%2' to '12' and searches
                                        // Agencia values starting with '12'.
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    // After the rewrite, operatorField names a string method, so
                                    // the switch below sees Contains, StartsWith or EndsWith
                                    // instead of Like.
                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // The value must be a string. An Agencia value sent
                                                // as a boxed number fails this cast with
                                                // InvalidCastException.
                                                var tmpAgencia = (string)val;
                                                query = query.Where(r => r.Agencia == tmpAgencia);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpAgencia = (string)val;
                                                // Keeps every row whose Agencia is not equal to the
                                                // given text.
                                                query = query.Where(r => r.Agencia != tmpAgencia);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpAgencia = (string)val;
                                                // Example: the Like value '%12%' arrives here as
                                                // Contains '12' and keeps rows whose Agencia has 12
                                                // anywhere in it.
                                                query = query.Where(r => r.Agencia.Contains(tmpAgencia));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpAgencia = (string)val;
                                                // Example: the Like values '12%' and '12' both
                                                // arrive here as StartsWith '12'.
                                                query = query.Where(r => r.Agencia.StartsWith(tmpAgencia));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpAgencia = (string)val;
                                                // Example: the Like value '%12' arrives here as
                                                // EndsWith '12'.
                                                query = query.Where(r => r.Agencia.EndsWith(tmpAgencia));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // Banco is another string column; its criteria come from Field entries reading
                    // Banco or ''.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Banco" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Without a Value entry two places after the Field entry, the Banco
                        // criterion is ignored rather than read past the end of the list.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty Banco value skips the criterion before any
                                // rewrite or cast.
                                if (val.IsNullOrEmpty()) continue;
                                // For Banco, '%X' ends as EndsWith, 'X%' and 'X' as StartsWith,
                                // and '%X%' as Contains, with every percent sign removed from the
                                // text.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    // Storing the stripped text back into val lets the shared
                                    // switch read the same variable whether or not a rewrite
                                    // happened.
                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                var tmpBanco = (string)val;
                                                // Equality on Banco uses the value as sent; no
                                                // trimming or case folding is applied before the
                                                // comparison.
                                                query = query.Where(r => r.Banco == tmpBanco);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpBanco = (string)val;
                                                // Excludes one Banco value; several != criteria
                                                // exclude several values together.
                                                query = query.Where(r => r.Banco != tmpBanco);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpBanco = (string)val;
                                                // Substring test on Banco, reached from a
                                                // percent-wrapped Like or a direct Contains.
                                                query = query.Where(r => r.Banco.Contains(tmpBanco));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpBanco = (string)val;
                                                // Prefix test on Banco, reached from a Like with no
                                                // leading percent sign or from a direct StartsWith.
                                                query = query.Where(r => r.Banco.StartsWith(tmpBanco));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpBanco = (string)val;
                                                // Suffix test on Banco, reached from a
                                                // leading-percent Like or a direct EndsWith.
                                                query = query.Where(r => r.Banco.EndsWith(tmpBanco));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // ChequeDigito is handled as text, so its value must arrive as a string even
                    // if it holds digits; a boxed int fails the cast below.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChequeDigito" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Same position guard as the other loops: the ChequeDigito Field entry
                        // needs two more entries after it in Expressions.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty ChequeDigito value adds no clause for this
                                // criterion.
                                if (val.IsNullOrEmpty()) continue;
                                // A ChequeDigito pattern such as '%5' becomes EndsWith '5' through
                                // the leading-percent branch below.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        // Contains is chosen only when both ends carry a percent
                                        // sign, as in '%5%'.
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        // A ChequeDigito pattern with no wildcard, such as '5', is
                                        // still treated as a prefix search here.
                                        operatorField = "StartsWith";
                                    }

                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // The cast here needs a string value; for a Like
                                                // criterion it is the stripped pattern.
                                                var tmpChequeDigito = (string)val;
                                                // Exact match on ChequeDigito against the string
                                                // value.
                                                query = query.Where(r => r.ChequeDigito == tmpChequeDigito);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpChequeDigito = (string)val;
                                                // Keeps every row whose ChequeDigito is not the
                                                // given text.
                                                query = query.Where(r => r.ChequeDigito != tmpChequeDigito);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpChequeDigito = (string)val;
                                                // Keeps rows whose ChequeDigito contains the text
                                                // anywhere.
                                                query = query.Where(r => r.ChequeDigito.Contains(tmpChequeDigito));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpChequeDigito = (string)val;
                                                // Keeps rows whose ChequeDigito starts with the
                                                // text.
                                                query = query.Where(r => r.ChequeDigito.StartsWith(tmpChequeDigito));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpChequeDigito = (string)val;
                                                // Keeps rows whose ChequeDigito ends with the text.
                                                query = query.Where(r => r.ChequeDigito.EndsWith(tmpChequeDigito));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // ContaCorrente is a string column, picked up from Field entries reading
                    // ContaCorrente or ''.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ContaCorrente" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // If the ContaCorrente Field entry is among the last two entries, the
                        // index test fails and no clause is added.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // An empty ContaCorrente value is skipped before any pattern
                                // handling.
                                if (val.IsNullOrEmpty()) continue;
                                // Example for ContaCorrente: the Like value '%0001%' is stripped
                                // to '0001' and searched with Contains.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        // Example: the Like value '0001%' is stripped to '0001'
                                        // and searched with StartsWith.
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // The cast requires a string; a ContaCorrente number
                                                // boxed as an integer type throws
                                                // InvalidCastException.
                                                var tmpContaCorrente = (string)val;
                                                // Exact match on ContaCorrente with the value as
                                                // given.
                                                query = query.Where(r => r.ContaCorrente == tmpContaCorrente);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpContaCorrente = (string)val;
                                                // Drops rows with this ContaCorrente and keeps the
                                                // rest.
                                                query = query.Where(r => r.ContaCorrente != tmpContaCorrente);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpContaCorrente = (string)val;
                                                // Substring match on ContaCorrente.
                                                query = query.Where(r => r.ContaCorrente.Contains(tmpContaCorrente));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpContaCorrente = (string)val;
                                                // Prefix match on ContaCorrente.
                                                query = query.Where(r => r.ContaCorrente.StartsWith(tmpContaCorrente));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpContaCorrente = (string)val;
                                                // Suffix match on ContaCorrente.
                                                query = query.Where(r => r.ContaCorrente.EndsWith(tmpContaCorrente));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // NsuTef is compared as a string, and its loop accepts Field entries reading
                    // NsuTef or ''.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NsuTef" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The NsuTef criterion needs the full Field, Operator, Value run inside
                        // the list, or it is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // Null or empty NsuTef values add nothing.
                                if (val.IsNullOrEmpty()) continue;
                                // For NsuTef, '%123' is rewritten to EndsWith '123' and '123%' to
                                // StartsWith '123'.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    // val holds the NsuTef text with percent signs removed, ready
                                    // for the string cast below.
                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // NsuTef values must be strings; a boxed number
                                                // fails this cast.
                                                var tmpNsuTef = (string)val;
                                                // Exact equality on NsuTef.
                                                query = query.Where(r => r.NsuTef == tmpNsuTef);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpNsuTef = (string)val;
                                                // Excludes the given NsuTef value.
                                                query = query.Where(r => r.NsuTef != tmpNsuTef);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpNsuTef = (string)val;
                                                // NsuTef must contain the text.
                                                query = query.Where(r => r.NsuTef.Contains(tmpNsuTef));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpNsuTef = (string)val;
                                                // NsuTef must start with the text.
                                                query = query.Where(r => r.NsuTef.StartsWith(tmpNsuTef));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpNsuTef = (string)val;
                                                // NsuTef must end with the text.
                                                query = query.Where(r => r.NsuTef.EndsWith(tmpNsuTef));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // NumeroTitulo is a string column, picked up from Field entries reading
                    // NumeroTitulo or ''.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NumeroTitulo" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // A NumeroTitulo Field entry placed too close to the end of Expressions is
                        // ignored by this test.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty NumeroTitulo value adds no clause.
                                if (val.IsNullOrEmpty()) continue;
                                // For NumeroTitulo, the Like value '%9%' becomes Contains '9',
                                // '%9' becomes EndsWith '9', and '9%' or '9' becomes StartsWith
                                // '9'.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // The value is cast to string, so NumeroTitulo
                                                // criteria must send text.
                                                var tmpNumeroTitulo = (string)val;
                                                // Exact equality on NumeroTitulo.
                                                query = query.Where(r => r.NumeroTitulo == tmpNumeroTitulo);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpNumeroTitulo = (string)val;
                                                // Excludes one NumeroTitulo value.
                                                query = query.Where(r => r.NumeroTitulo != tmpNumeroTitulo);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpNumeroTitulo = (string)val;
                                                // NumeroTitulo must contain the text.
                                                query = query.Where(r => r.NumeroTitulo.Contains(tmpNumeroTitulo));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpNumeroTitulo = (string)val;
                                                // NumeroTitulo must start with the text.
                                                query = query.Where(r => r.NumeroTitulo.StartsWith(tmpNumeroTitulo));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpNumeroTitulo = (string)val;
                                                // NumeroTitulo must end with the text.
                                                query = query.Where(r => r.NumeroTitulo.EndsWith(tmpNumeroTitulo));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // ParcelasCartao is the third numeric column, typed short. Like the IdLoja
                    // loop, this one also accepts a Field entry reading 0, so such an entry
                    // constrains both IdLoja and ParcelasCartao with the same operator and value.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ParcelasCartao" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The usual guard: both neighbour reads of the ParcelasCartao triple stay
                        // inside the list.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty ParcelasCartao value skips the criterion.
                                if (val.IsNullOrEmpty()) continue;

                                // There is no Like rewrite for this numeric column; only the six
                                // comparison operators have cases.
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // (short)val needs a boxed short. A whole-number
                                                // literal boxed in C# is an int, so the value 3
                                                // boxed without a short conversion throws
                                                // InvalidCastException here.
                                                var tmpParcelasCartao = (short)val;
                                                // Exact match on ParcelasCartao.
                                                query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpParcelasCartao = (short)val;
                                                // Excludes one ParcelasCartao value.
                                                query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao);
                                            }
                                            break;
                                        }
                                    case "<":
                                        {
                                            {
                                                var tmpParcelasCartao = (short)val;
                                                // Strict: a value of 4 keeps ParcelasCartao values
                                                // up to 3.
                                                query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao);
                                            }
                                            break;
                                        }
                                    case "<=":
                                        {
                                            {
                                                var tmpParcelasCartao = (short)val;
                                                // Inclusive: a value of 4 keeps 4 as well.
                                                query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao);
                                            }
                                            break;
                                        }
                                    case ">":
                                        {
                                            {
                                                var tmpParcelasCartao = (short)val;
                                                // Strict: a value of 1 keeps 2 and above.
                                                query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao);
                                            }
                                            break;
                                        }
                                    case ">=":
                                        {
                                            {
                                                var tmpParcelasCartao = (short)val;
                                                // Paired with a <= criterion this bounds
                                                // ParcelasCartao on both sides, for example 2
                                                // through 6.
                                                query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao);
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // CodAdmCartao is compared as a string and accepts Field entries reading
                    // CodAdmCartao or ''.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAdmCartao" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // A CodAdmCartao criterion missing its Operator or Value entry is dropped
                        // here.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty CodAdmCartao value adds no clause.
                                if (val.IsNullOrEmpty()) continue;
                                // For CodAdmCartao, Like is turned into Contains, EndsWith or
                                // StartsWith, with all percent signs removed from the value.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // The value must be a string for CodAdmCartao.
                                                var tmpCodAdmCartao = (string)val;
                                                // Exact equality on CodAdmCartao.
                                                query = query.Where(r => r.CodAdmCartao == tmpCodAdmCartao);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpCodAdmCartao = (string)val;
                                                // Excludes one CodAdmCartao value.
                                                query = query.Where(r => r.CodAdmCartao != tmpCodAdmCartao);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpCodAdmCartao = (string)val;
                                                // CodAdmCartao must contain the text.
                                                query = query.Where(r => r.CodAdmCartao.Contains(tmpCodAdmCartao));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpCodAdmCartao = (string)val;
                                                // CodAdmCartao must start with the text.
                                                query = query.Where(r => r.CodAdmCartao.StartsWith(tmpCodAdmCartao));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpCodAdmCartao = (string)val;
                                                // CodAdmCartao must end with the text.
                                                query = query.Where(r => r.CodAdmCartao.EndsWith(tmpCodAdmCartao));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // DescAdmCartao is a string column, taken from Field entries reading
                    // DescAdmCartao or ''.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAdmCartao" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // A DescAdmCartao Field entry needs two more entries after it to be used.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty DescAdmCartao value skips the criterion.
                                if (val.IsNullOrEmpty()) continue;
                                // Example for DescAdmCartao: the Like value '%AB%' becomes
                                // Contains 'AB', and 'AB' with no wildcard becomes StartsWith
                                // 'AB'.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // The value must be a string for DescAdmCartao.
                                                var tmpDescAdmCartao = (string)val;
                                                // Exact equality on DescAdmCartao.
                                                query = query.Where(r => r.DescAdmCartao == tmpDescAdmCartao);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpDescAdmCartao = (string)val;
                                                // Excludes one DescAdmCartao value.
                                                query = query.Where(r => r.DescAdmCartao != tmpDescAdmCartao);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpDescAdmCartao = (string)val;
                                                // DescAdmCartao must contain the text.
                                                query = query.Where(r => r.DescAdmCartao.Contains(tmpDescAdmCartao));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpDescAdmCartao = (string)val;
                                                // DescAdmCartao must start with the text.
                                                query = query.Where(r => r.DescAdmCartao.StartsWith(tmpDescAdmCartao));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpDescAdmCartao = (string)val;
                                                // DescAdmCartao must end with the text.
                                                query = query.Where(r => r.DescAdmCartao.EndsWith(tmpDescAdmCartao));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // IdBandeiraTef is compared as a string even though its name starts with Id,
                    // so its value must be text, and it also takes the Like rewrite.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBandeiraTef" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The IdBandeiraTef criterion is read only when its Operator and Value
                        // entries fit inside the list.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty IdBandeiraTef value adds no clause.
                                if (val.IsNullOrEmpty()) continue;
                                // Like on IdBandeiraTef is rewritten here; unlike IdLoja and
                                // IdAtendimentoPgto, the ordering operators have no case for this
                                // column.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // A boxed number sent for IdBandeiraTef fails this
                                                // string cast with InvalidCastException.
                                                var tmpIdBandeiraTef = (string)val;
                                                // Exact equality on IdBandeiraTef as text.
                                                query = query.Where(r => r.IdBandeiraTef == tmpIdBandeiraTef);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpIdBandeiraTef = (string)val;
                                                // Excludes one IdBandeiraTef value.
                                                query = query.Where(r => r.IdBandeiraTef != tmpIdBandeiraTef);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpIdBandeiraTef = (string)val;
                                                // IdBandeiraTef must contain the text.
                                                query = query.Where(r => r.IdBandeiraTef.Contains(tmpIdBandeiraTef));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpIdBandeiraTef = (string)val;
                                                // IdBandeiraTef must start with the text.
                                                query = query.Where(r => r.IdBandeiraTef.StartsWith(tmpIdBandeiraTef));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpIdBandeiraTef = (string)val;
                                                // IdBandeiraTef must end with the text.
                                                query = query.Where(r => r.IdBandeiraTef.EndsWith(tmpIdBandeiraTef));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // LxCodTefRede is a string column, picked up from Field entries reading
                    // LxCodTefRede or ''.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxCodTefRede" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // An LxCodTefRede criterion cut short at the end of the list is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty LxCodTefRede value adds no clause.
                                if (val.IsNullOrEmpty()) continue;
                                // For LxCodTefRede, percent-sign patterns become Contains,
                                // EndsWith or StartsWith, following the same rules as the other
                                // string columns.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // The value must be a string for LxCodTefRede.
                                                var tmpLxCodTefRede = (string)val;
                                                // Exact equality on LxCodTefRede.
                                                query = query.Where(r => r.LxCodTefRede == tmpLxCodTefRede);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpLxCodTefRede = (string)val;
                                                // Excludes one LxCodTefRede value.
                                                query = query.Where(r => r.LxCodTefRede != tmpLxCodTefRede);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpLxCodTefRede = (string)val;
                                                // LxCodTefRede must contain the text.
                                                query = query.Where(r => r.LxCodTefRede.Contains(tmpLxCodTefRede));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpLxCodTefRede = (string)val;
                                                // LxCodTefRede must start with the text.
                                                query = query.Where(r => r.LxCodTefRede.StartsWith(tmpLxCodTefRede));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpLxCodTefRede = (string)val;
                                                // LxCodTefRede must end with the text.
                                                query = query.Where(r => r.LxCodTefRede.EndsWith(tmpLxCodTefRede));
                                            }
                                            break;
                                        }
                                }

                            }
                        }
                    }

                    // DescTipoPgto is the last column handled. After this loop the outer loop
                    // moves to the next search for this entity, and when none remain, the query
                    // holds every clause added above.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTipoPgto" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // A DescTipoPgto Field entry without two following entries is ignored.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {

                                string operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                object val = entitySearch.Expressions[index + 2].Value;

                                // A null or empty DescTipoPgto value adds no clause.
                                if (val.IsNullOrEmpty()) continue;
                                // For DescTipoPgto, '%AB' becomes EndsWith 'AB' and '%AB%' becomes
                                // Contains 'AB'; any other pattern becomes StartsWith.
                                if (operatorField == "Like")
                                {
                                    string value = val.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }

                                    val = value;
                                }
                                switch (operatorField)
                                {
                                    case "==":
                                        {
                                            {
                                                // The value must be a string for DescTipoPgto.
                                                var tmpDescTipoPgto = (string)val;
                                                // Exact equality on DescTipoPgto.
                                                query = query.Where(r => r.DescTipoPgto == tmpDescTipoPgto);
                                            }
                                            break;
                                        }
                                    case "!=":
                                        {
                                            {
                                                var tmpDescTipoPgto = (string)val;
                                                // Excludes one DescTipoPgto value.
                                                query = query.Where(r => r.DescTipoPgto != tmpDescTipoPgto);
                                            }
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            {
                                                var tmpDescTipoPgto = (string)val;
                                                // DescTipoPgto must contain the text.
                                                query = query.Where(r => r.DescTipoPgto.Contains(tmpDescTipoPgto));
                                            }
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            {
                                                var tmpDescTipoPgto = (string)val;
                                                // DescTipoPgto must start with the text.
                                                query = query.Where(r => r.DescTipoPgto.StartsWith(tmpDescTipoPgto));
                                            }
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            {
                                                var tmpDescTipoPgto = (string)val;
                                                // DescTipoPgto must end with the text; this is the
                                                // last Where this method can add.
                                                query = query.Where(r => r.DescTipoPgto.EndsWith(tmpDescTipoPgto));
                                            }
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
