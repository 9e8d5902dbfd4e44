/*
 * Narrows an in-memory sequence of ListaNotasEmitidas rows by field filters that a client sends as
 * a flat list of search expressions. SetListaNotasEmitidasBusinessFilter walks the EntitySearch
 * entries aimed at ListaNotasEmitidas. For each supported field, it looks for a Field, Operator,
 * Value triple laid out side by side in an entry's Expressions list. Each triple it accepts
 * appends one more Where to the sequence passed by reference, so several triples combine as a
 * logical AND and nothing runs until the caller enumerates the result. String fields accept ==,
 * !=, Contains, StartsWith, EndsWith and a SQL-style Like that is rewritten into one of the last
 * three, while date and status fields accept only == and !=.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    public partial class NotaFiscalConsignadoDomainService : DomainService, IDataServiceContext
    {
        #region Métodos Paficados

        #region ListaNotasEmitidas


        /// <summary>
        /// The RIA Services Ignore attribute keeps this private helper from being exposed as a
        /// domain operation. The caller passes its query by ref and gets back the same variable
        /// wrapping extra Where clauses; the sequence is wrapped, not filtered in place. Field
        /// names other than those handled below are passed over without error, and an operator
        /// outside a field's switch adds no filter.
        /// </summary>
        [Ignore]
        private void SetListaNotasEmitidasBusinessFilter(ref IEnumerable<ListaNotasEmitidas> query,
            List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // With an empty search list the method returns at once and the query is left exactly
            // as the caller passed it.
            if (entitySearchList.Count > 0)
            {
                // Scratch variables shared by every field loop below; they are reassigned for each
                // triple, which is why each switch case copies value into its own local before
                // building a lambda.
                Object value;
                // Holds the Like pattern text while its % wildcards are inspected and removed.
                String valueString;
                // Operator text taken from the expression right after Field; Like rewriting may
                // replace it with Contains, EndsWith or StartsWith before the switch reads it.
                String op;
                // Position of the current Field expression in its entry's Expressions list; its
                // Operator and Value are expected at index + 1 and index + 2.
                Int32 index;

                // Only entries whose EntityName is exactly ListaNotasEmitidas are read; entries
                // for other entities in the same list are skipped here. Each matching entry is
                // scanned once per supported field, in the fixed order of the loops below.
                foreach (Tools.EntitySearch search in entitySearchList.Where(e => e.EntityName == "ListaNotasEmitidas"))
                {

                    // CodigoFilial is a string field, so it supports the full set of text
                    // operators. The Where picks every Field expression naming CodigoFilial, so a
                    // client that sends the field twice gets both conditions applied together.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoFilial" || e.Value.ToString() == "''")))
                    {
                        // IndexOf gives the position of this expression so the two entries after
                        // it can be read as its Operator and Value; the triple is positional, not
                        // nested.
                        index = search.Expressions.IndexOf(exp);
                        // Guards the reads at index + 1 and index + 2: a Field in the last or
                        // next-to-last slot has no complete triple and is skipped. For example,
                        // with 5 expressions a Field at index 3 gives 5 < 5, which is false, so no
                        // filter is added.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // The two following entries must be named Operator and Value in that
                            // order; any other layout, such as Field, Value, Operator, adds no
                            // filter.
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                // continue moves on to the next Field expression, so a triple
                                // whose value the IsNullOrEmpty extension reports as null or empty
                                // adds no condition for this field.
                                if (value.IsNullOrEmpty()) continue;

                                // Like never reaches the switch as is; this block rewrites it,
                                // based on where % wildcards sit, into Contains, EndsWith or
                                // StartsWith, and value becomes the text with every % removed.
                                if (op == "Like")
                                {
                                    valueString = value.ToString();
                                    // Wildcards at both ends mean a substring search: %123%
                                    // becomes Contains with 123. The both-ends test must come
                                    // first, because the next branch checks only the leading
                                    // character and would otherwise turn %123% into EndsWith.
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    // Writing the stripped text back into value lets the switch
                                    // below handle the rewritten operator exactly like one the
                                    // client sent directly.
                                    value = valueString;
                                }

                                // Each case casts value to String, so for this field the client's
                                // value must be a string; a value of another type makes the cast
                                // throw an InvalidCastException.
                                switch (op)
                                {
                                    case "==":
                                        // The local is declared inside the case so the lambda
                                        // captures a value fixed at this moment. Where over
                                        // IEnumerable is deferred, so a lambda that read value
                                        // itself would see whatever value held last when the
                                        // caller enumerates, and every filter would compare
                                        // against the last triple's value.
                                        String tmpCodigoFilial1 = (String) value;
                                        // String == is ordinal and case-sensitive, so 01 and 1 are
                                        // different codes; since value is never empty here, rows
                                        // whose CodigoFilial is null never pass.
                                        query = query.Where(r => r.CodigoFilial == tmpCodigoFilial1);
                                        break;
                                    case "!=":
                                        String tmpCodigoFilial2 = (String) value;
                                        // != keeps rows whose CodigoFilial is null, because null
                                        // differs from any non-empty value.
                                        query = query.Where(r => r.CodigoFilial != tmpCodigoFilial2);
                                        break;
                                    case "Contains":
                                        String tmpCodigoFilial7 = (String) value;
                                        // string.Contains is an ordinal, case-sensitive substring
                                        // test, run in memory on each row when the sequence is
                                        // enumerated.
                                        query = query.Where(r => r.CodigoFilial.Contains(tmpCodigoFilial7));
                                        break;
                                    case "StartsWith":
                                        String tmpCodigoFilial8 = (String) value;
                                        // StartsWith(string) with no comparison argument uses the
                                        // current culture's rules, unlike == and Contains, which
                                        // compare ordinally; the same holds for EndsWith below.
                                        query = query.Where(r => r.CodigoFilial.StartsWith(tmpCodigoFilial8));
                                        break;
                                    case "EndsWith":
                                        String tmpCodigoFilial9 = (String) value;
                                        query = query.Where(r => r.CodigoFilial.EndsWith(tmpCodigoFilial9));
                                        break;
                                }
                            }
                        }
                    }

                    // CodigoPfjDestinatario uses the same triple lookup and Like rewriting as
                    // CodigoFilial, and its filters stack on top of any CodigoFilial filters
                    // already added to query.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoPfjDestinatario" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                if (op == "Like")
                                {
                                    valueString = value.ToString();
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valueString;
                                }

                                // For example, Field CodigoPfjDestinatario, Operator Like, Value
                                // %45 arrives here as EndsWith with 45 and keeps only rows whose
                                // code ends in 45.
                                switch (op)
                                {
                                    case "==":
                                        String tmpCodigoPfjDestinatario1 = (String) value;
                                        // As with CodigoFilial, the local copy ties this condition
                                        // to this triple's value even after later loops reassign
                                        // value.
                                        query = query.Where(r => r.CodigoPfjDestinatario == tmpCodigoPfjDestinatario1);
                                        break;
                                    case "!=":
                                        String tmpCodigoPfjDestinatario2 = (String) value;
                                        query = query.Where(r => r.CodigoPfjDestinatario != tmpCodigoPfjDestinatario2);
                                        break;
                                    case "Contains":
                                        String tmpCodigoPfjDestinatario7 = (String) value;
                                        query = query.Where(
                                            r => r.CodigoPfjDestinatario.Contains(tmpCodigoPfjDestinatario7));
                                        break;
                                    case "StartsWith":
                                        String tmpCodigoPfjDestinatario8 = (String) value;
                                        query = query.Where(
                                            r => r.CodigoPfjDestinatario.StartsWith(tmpCodigoPfjDestinatario8));
                                        break;
                                    case "EndsWith":
                                        String tmpCodigoPfjDestinatario9 = (String) value;
                                        query = query.Where(r => r.CodigoPfjDestinatario.EndsWith(tmpCodigoPfjDestinatario9));
                                        break;
                                }
                            }
                        }
                    }

                    // DataEmissao is a nullable date, so only == and != apply. There is no Like
                    // rewriting here, and an operator such as > or < reaches no case and adds no
                    // filter.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissao" || e.Value.ToString() == "null")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                // The empty check runs before the cast, so the unboxing below
                                // never sees a null value.
                                if (value.IsNullOrEmpty()) continue;


                                switch (op)
                                {
                                    case "==":
                                        // The unboxing cast needs value to hold a DateTime; a
                                        // boxed string such as a formatted date makes it throw an
                                        // InvalidCastException, so the client must send the value
                                        // as a date.
                                        DateTime? tmpDataEmissao1 = (DateTime?) value;
                                        // DateTime equality compares full ticks, time of day
                                        // included: midnight of a day does not match a DataEmissao
                                        // later that same day. Rows with a null DataEmissao never
                                        // pass ==.
                                        query = query.Where(r => r.DataEmissao == tmpDataEmissao1);
                                        break;
                                    case "!=":
                                        DateTime? tmpDataEmissao2 = (DateTime?) value;
                                        // != keeps rows with a null DataEmissao as well as every
                                        // row whose date differs.
                                        query = query.Where(r => r.DataEmissao != tmpDataEmissao2);
                                        break;
                                }
                            }
                        }
                    }

                    // DataLimite is handled like DataEmissao: only == and != with a DateTime
                    // value, and its condition is ANDed with any earlier ones.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataLimite" || e.Value.ToString() == "null")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;


                                switch (op)
                                {
                                    case "==":
                                        DateTime? tmpDataLimite1 = (DateTime?) value;
                                        // For example, a triple of DataLimite, ==, and midnight of
                                        // a given day keeps only rows whose DataLimite is that
                                        // exact instant.
                                        query = query.Where(r => r.DataLimite == tmpDataLimite1);
                                        break;
                                    case "!=":
                                        DateTime? tmpDataLimite2 = (DateTime?) value;
                                        query = query.Where(r => r.DataLimite != tmpDataLimite2);
                                        break;
                                }
                            }
                        }
                    }

                    // Log's substring operators test the row for null first, so Contains,
                    // StartsWith and EndsWith exclude rows whose Log is null and call the string
                    // method only on non-null text.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Log" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                // A Like of %erro% on Log therefore becomes Contains with erro and
                                // keeps only rows with a non-null Log that contains that text.
                                if (op == "Like")
                                {
                                    valueString = value.ToString();
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valueString;
                                }

                                switch (op)
                                {
                                    case "==":
                                        String tmpLog1 = (String) value;
                                        // == on Log needs the stored text to match in full; to
                                        // find a Log that merely contains the value, the client
                                        // sends Like with % on both sides.
                                        query = query.Where(r => r.Log == tmpLog1);
                                        break;
                                    case "!=":
                                        String tmpLog2 = (String) value;
                                        query = query.Where(r => r.Log != tmpLog2);
                                        break;
                                    case "Contains":
                                        String tmpLog7 = (String) value;
                                        // The && short-circuits, so Contains runs only for rows
                                        // whose Log is not null.
                                        query = query.Where(r => r.Log != null && r.Log.Contains(tmpLog7));
                                        break;
                                    case "StartsWith":
                                        String tmpLog8 = (String) value;
                                        query = query.Where(r => r.Log != null && r.Log.StartsWith(tmpLog8));
                                        break;
                                    case "EndsWith":
                                        String tmpLog9 = (String) value;
                                        query = query.Where(r => r.Log != null && r.Log.EndsWith(tmpLog9));
                                        break;
                                }
                            }
                        }
                    }

                    // LxStatusNfe is compared as a number, so only == and != are handled; a Like
                    // or a text operator leaves the query unchanged for this field.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusNfe" || e.Value.ToString() == "0")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;


                                switch (op)
                                {
                                    case "==":
                                        // Unboxing to Int16? succeeds only when value holds a
                                        // boxed Int16. A value boxed as Int32, such as 1 sent as
                                        // an int, throws an InvalidCastException even though the
                                        // number would fit.
                                        Int16? tmpLxStatusNfe1 = (Int16?) value;
                                        // Both sides are converted to int?, so this is a lifted
                                        // int comparison; a row whose LxStatusNfe is null gives
                                        // null on the left, and lifted == yields false against a
                                        // non-null status.
                                        query = query.Where(r => (int?) r.LxStatusNfe == (int?) tmpLxStatusNfe1);
                                        break;
                                    case "!=":
                                        Int16? tmpLxStatusNfe2 = (Int16?) value;
                                        // Lifted != returns true when exactly one side is null, so
                                        // rows with no status are kept by this filter.
                                        query = query.Where(r => (int?) r.LxStatusNfe != (int?) tmpLxStatusNfe2);
                                        break;
                                }
                            }
                        }
                    }

                    // NfDanfeChave is a text field with the full set of operators, so a client can
                    // search by a fragment of the key: Like with %0001% becomes Contains with
                    // 0001.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfDanfeChave" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                if (op == "Like")
                                {
                                    valueString = value.ToString();
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valueString;
                                }

                                switch (op)
                                {
                                    case "==":
                                        String tmpNfDanfeChave1 = (String) value;
                                        // == requires the whole key to match character for
                                        // character, case included.
                                        query = query.Where(r => r.NfDanfeChave == tmpNfDanfeChave1);
                                        break;
                                    case "!=":
                                        String tmpNfDanfeChave2 = (String) value;
                                        query = query.Where(r => r.NfDanfeChave != tmpNfDanfeChave2);
                                        break;
                                    case "Contains":
                                        String tmpNfDanfeChave7 = (String) value;
                                        query = query.Where(r => r.NfDanfeChave.Contains(tmpNfDanfeChave7));
                                        break;
                                    case "StartsWith":
                                        String tmpNfDanfeChave8 = (String) value;
                                        query = query.Where(r => r.NfDanfeChave.StartsWith(tmpNfDanfeChave8));
                                        break;
                                    case "EndsWith":
                                        String tmpNfDanfeChave9 = (String) value;
                                        query = query.Where(r => r.NfDanfeChave.EndsWith(tmpNfDanfeChave9));
                                        break;
                                }
                            }
                        }
                    }

                    // NomeFantasiaApelidoDestinatario is free text, and Contains and == compare
                    // ordinally, so a Like search for %silva% does not match rows holding Silva.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFantasiaApelidoDestinatario" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                if (op == "Like")
                                {
                                    valueString = value.ToString();
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valueString;
                                }

                                switch (op)
                                {
                                    case "==":
                                        String tmpNomeFantasiaApelidoDestinatario1 = (String) value;
                                        query = query.Where(r => r.NomeFantasiaApelidoDestinatario == tmpNomeFantasiaApelidoDestinatario1);
                                        break;
                                    case "!=":
                                        String tmpNomeFantasiaApelidoDestinatario2 = (String) value;
                                        query = query.Where(r => r.NomeFantasiaApelidoDestinatario != tmpNomeFantasiaApelidoDestinatario2);
                                        break;
                                    case "Contains":
                                        String tmpNomeFantasiaApelidoDestinatario7 = (String) value;
                                        query = query.Where(r => r.NomeFantasiaApelidoDestinatario.Contains(tmpNomeFantasiaApelidoDestinatario7));
                                        break;
                                    case "StartsWith":
                                        String tmpNomeFantasiaApelidoDestinatario8 = (String) value;
                                        // For example, StartsWith with Ana keeps both Ana Maria
                                        // and Ananias, since only the leading characters are
                                        // compared.
                                        query = query.Where(r => r.NomeFantasiaApelidoDestinatario.StartsWith(tmpNomeFantasiaApelidoDestinatario8));
                                        break;
                                    case "EndsWith":
                                        String tmpNomeFantasiaApelidoDestinatario9 = (String) value;
                                        query = query.Where(r => r.NomeFantasiaApelidoDestinatario.EndsWith(tmpNomeFantasiaApelidoDestinatario9));
                                        break;
                                }
                            }
                        }
                    }

                    // NomeFilial gets the same handling as CodigoFilial, on the branch name text
                    // instead of its code; both can be set in one search and both must hold.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFilial" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                if (op == "Like")
                                {
                                    valueString = value.ToString();
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valueString;
                                }

                                switch (op)
                                {
                                    case "==":
                                        String tmpNomeFilial1 = (String) value;
                                        query = query.Where(r => r.NomeFilial == tmpNomeFilial1);
                                        break;
                                    case "!=":
                                        String tmpNomeFilial2 = (String) value;
                                        query = query.Where(r => r.NomeFilial != tmpNomeFilial2);
                                        break;
                                    case "Contains":
                                        String tmpNomeFilial7 = (String) value;
                                        query = query.Where(r => r.NomeFilial.Contains(tmpNomeFilial7));
                                        break;
                                    case "StartsWith":
                                        String tmpNomeFilial8 = (String) value;
                                        query = query.Where(r => r.NomeFilial.StartsWith(tmpNomeFilial8));
                                        break;
                                    case "EndsWith":
                                        String tmpNomeFilial9 = (String) value;
                                        query = query.Where(r => r.NomeFilial.EndsWith(tmpNomeFilial9));
                                        break;
                                }
                            }
                        }
                    }

                    // OperacaoFinalidade accepts the same five string operators. A Like value with
                    // no % at all, such as VENDA, is treated as StartsWith, so it also keeps
                    // longer values that begin with that text.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OperacaoFinalidade" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                if (op == "Like")
                                {
                                    valueString = value.ToString();
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valueString;
                                }

                                switch (op)
                                {
                                    case "==":
                                        String tmpOperacaoFinalidade1 = (String) value;
                                        query = query.Where(r => r.OperacaoFinalidade == tmpOperacaoFinalidade1);
                                        break;
                                    case "!=":
                                        String tmpOperacaoFinalidade2 = (String) value;
                                        query = query.Where(r => r.OperacaoFinalidade != tmpOperacaoFinalidade2);
                                        break;
                                    case "Contains":
                                        String tmpOperacaoFinalidade7 = (String) value;
                                        query = query.Where(r => r.OperacaoFinalidade.Contains(tmpOperacaoFinalidade7));
                                        break;
                                    case "StartsWith":
                                        String tmpOperacaoFinalidade8 = (String) value;
                                        query = query.Where(r => r.OperacaoFinalidade.StartsWith(tmpOperacaoFinalidade8));
                                        break;
                                    case "EndsWith":
                                        String tmpOperacaoFinalidade9 = (String) value;
                                        query = query.Where(r => r.OperacaoFinalidade.EndsWith(tmpOperacaoFinalidade9));
                                        break;
                                }
                            }
                        }
                    }

                    // OperacaoFinalidadeSelecao is the last field checked. Once this loop ends,
                    // the method moves to the next ListaNotasEmitidas entry, if any, and
                    // conditions from every entry accumulate on the same query.
                    foreach (Tools.EntitySearchExpression exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OperacaoFinalidadeSelecao" || e.Value.ToString() == "''")))
                    {
                        index = search.Expressions.IndexOf(exp);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" &&
                                search.Expressions[index + 2].Name == "Value")
                            {

                                //Operator
                                op = search.Expressions[index + 1].Value.ToString();

                                //Value
                                value = search.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty()) continue;

                                if (op == "Like")
                                {
                                    valueString = value.ToString();
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valueString;
                                }

                                switch (op)
                                {
                                    case "==":
                                        String tmpOperacaoFinalidadeSelecao1 = (String) value;
                                        // The value is cast to String, so a code sent as a number
                                        // rather than text makes the cast throw before any filter
                                        // for this triple is added.
                                        query = query.Where(r => r.OperacaoFinalidadeSelecao == tmpOperacaoFinalidadeSelecao1);
                                        break;
                                    case "!=":
                                        String tmpOperacaoFinalidadeSelecao2 = (String) value;
                                        query = query.Where(r => r.OperacaoFinalidadeSelecao != tmpOperacaoFinalidadeSelecao2);
                                        break;
                                    case "Contains":
                                        String tmpOperacaoFinalidadeSelecao7 = (String) value;
                                        query = query.Where(r => r.OperacaoFinalidadeSelecao.Contains(tmpOperacaoFinalidadeSelecao7));
                                        break;
                                    case "StartsWith":
                                        String tmpOperacaoFinalidadeSelecao8 = (String) value;
                                        query = query.Where(r => r.OperacaoFinalidadeSelecao.StartsWith(tmpOperacaoFinalidadeSelecao8));
                                        break;
                                    case "EndsWith":
                                        String tmpOperacaoFinalidadeSelecao9 = (String) value;
                                        // After this case the query holds every accepted condition
                                        // as chained Where calls. The casts have already run by
                                        // this point, but the row comparisons run only when the
                                        // caller enumerates the sequence.
                                        query = query.Where(r => r.OperacaoFinalidadeSelecao.EndsWith(tmpOperacaoFinalidadeSelecao9));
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
