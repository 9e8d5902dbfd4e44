/*
 * Narrows an IQueryable<PrdGrade> using search criteria sent as a flat list of named entries. For
 * each EntitySearch whose EntityName is "PrdGrade", one loop per filterable column scans the
 * Expressions list for Field entries. Each loop reads the Operator and Value entries that follow a
 * Field and appends a matching Where clause to the query the caller passed by reference. String
 * columns take ==, != and Like, which is rewritten to Contains, StartsWith or EndsWith. The
 * integer columns take the six comparison operators, and the Tam columns take == and !=. Clauses
 * accumulate, so a row must satisfy every accepted criterion.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region PrdGrade
        /// <summary>
        /// [Ignore] is the WCF RIA Services attribute that keeps a domain service from exposing
        /// this method as a domain operation. The query is a ref parameter, and each case reassigns
        /// it with query.Where(...), so the caller's variable ends up holding the extended query.
        /// No rows are read here, because composing an IQueryable only builds an expression.
        /// entitySearchList must not be null, since its Count is read directly. Entries for other
        /// entities, operators missing from a column's switch, and Field entries for columns not
        /// listed here leave the query as it was.
        /// </summary>
        [Ignore]
        private void SetPrdGradeBusinessFilter(ref IQueryable<PrdGrade> query, List<EntitySearch> entitySearchList)
        {
            // An empty list returns at once with the query untouched. A null list throws
            // NullReferenceException on this Count read, before any filtering starts.
            if (entitySearchList.Count > 0)
            {
                // EntityName is compared with C# string ==, which is ordinal and case-sensitive,
                // so "prdgrade" is not picked up. If several EntitySearch entries name PrdGrade,
                // each is processed in turn against the same query, and all of their clauses are
                // ANDed together.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "PrdGrade"))
                {
                    // The Expressions list is read as consecutive triples: a Field entry naming
                    // the column, then an Operator entry, then a Value entry, for example
                    // [Field:CodAtributo1, Operator:"==", Value:"A1"]. This loop visits the Field
                    // entries that the predicate selects for CodAtributo1, and each one can add at
                    // most one clause. The predicate calls e.Value.ToString() on every entry named
                    // Field, so a Field entry with a null Value would throw NullReferenceException
                    // while this sequence is being enumerated.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo1" || e.Value.ToString() == "''")))
                    {
                        // The Field entry's position is needed because its partners are found by
                        // offset, at index + 1 for the operator and index + 2 for the value, not
                        // by searching.
                        int index = entitySearch.Expressions.IndexOf(item);
                        // Bounds guard, traced: with Count 3 and the Field at index 0, 0 + 2 < 3
                        // holds and entries 1 and 2 are read. With the Field at index 1, 1 + 2 < 3
                        // fails, so a Field too close to the end of the list is skipped instead of
                        // indexing past it.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Both neighbours must carry the expected roles. If the entry after
                            // the Field is not named Operator, or the next one is not named Value,
                            // this Field contributes nothing and the loop moves on.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // The operator is used as plain text and matched against the
                                // literal case labels further down, so "==" or "Like" must agree
                                // exactly in spelling and case. A null operator Value would throw
                                // NullReferenceException on this ToString call.
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                // The value stays boxed as object here; the case that is finally
                                // chosen decides which type it is cast to.
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // A value that the IsNullOrEmpty extension reports as empty adds
                                // no clause. continue moves on to the next CodAtributo1 Field
                                // entry, not to the next column or the next EntitySearch.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // The switch has no Like case, so a Like criterion is translated
                                // first into one of the string method names the switch does know.
                                // Where the '%' markers sit in the value chooses the method.
                                if (oper == "Like")
                                {
                                    // From here on the value is handled as text; after the rewrite
                                    // valueTemp holds a string, which is what the (String) casts
                                    // in the chosen case expect.
                                    string value = valueTemp.ToString();
                                    // First test: when Right(1) and Left(1) both return "%", the
                                    // criterion becomes a substring search. For example, "%blu%"
                                    // turns into Contains with "blu".
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        // Replace strips every '%', not just the outer ones, so a
                                        // pattern such as "%a%b%" ends up searching for the text
                                        // "ab".
                                        value = value.Replace("%", "");
                                        // The rewritten operator name is what the switch below
                                        // matches, so this sends the criterion to the Contains
                                        // case.
                                        oper = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        // Reached when only Left(1) returns "%". For example,
                                        // "%01" loses its marker and becomes a suffix search for
                                        // "01".
                                        value = value.Replace("%", "");
                                        // This sends the criterion to the EndsWith case of the
                                        // switch.
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every remaining Like value lands here, including one
                                        // with no '%' at all. Both "ab%" and a bare "ab" turn into
                                        // a prefix search for "ab".
                                        value = value.Replace("%", "");
                                        // This sends the criterion to the StartsWith case, which
                                        // makes StartsWith the fallback for any Like value that
                                        // does not start with "%".
                                        oper = "StartsWith";
                                    }

                                    // The stripped text replaces the boxed original, so the cast
                                    // in the chosen case receives plain search text with no
                                    // wildcard characters left.
                                    valueTemp = value;
                                }

                                // There is no default label. An operator missing from the cases,
                                // such as "<" on this text column or a misspelt name, leaves the
                                // query unchanged without any error.
                                switch (oper)
                                {
                                    // Equality case; it is reached only when the operator text was
                                    // exactly "==" and no Like rewrite took place.
                                    case "==":
                                        {
                                            // The cast runs now, while the clause is being built,
                                            // not later when the query executes. A value that is
                                            // not a string, such as a boxed int sent with "==",
                                            // throws InvalidCastException at this point.
                                            var tmpCodAtributo11 = (String)valueTemp;
                                            // Copying into a typed local lets the lambda capture a
                                            // string variable, so the expression compares
                                            // CodAtributo1 with a string rather than with an
                                            // object. The new Where is chained onto whatever
                                            // clauses earlier loops added.
                                            query = query.Where(r => r.CodAtributo1 == tmpCodAtributo11);
                                        }
                                        break;
                                    // Inequality case, handled like equality but keeping the rows
                                    // whose CodAtributo1 differs from the value.
                                    case "!=":
                                        {
                                            // Each case declares its own uniquely named local
                                            // inside its own braces, so a closure built in one
                                            // case never shares a captured variable with another
                                            // case.
                                            var tmpCodAtributo12 = (String)valueTemp;
                                            // Example: [Field:CodAtributo1, Operator:"!=",
                                            // Value:"X"] adds Where(r => r.CodAtributo1 != "X") to
                                            // the chain.
                                            query = query.Where(r => r.CodAtributo1 != tmpCodAtributo12);
                                        }
                                        break;
                                    // Contains, StartsWith and EndsWith normally come from the
                                    // Like rewrite above. A caller may also send these names as
                                    // the operator directly, and the value is then used as given,
                                    // '%' characters included.
                                    case "Contains":
                                        {
                                            // When the criterion came through the Like branch,
                                            // this cast always succeeds, because valueTemp was
                                            // reassigned to a string there.
                                            var tmpCodAtributo17 = (String)valueTemp;
                                            // Example: Like "%blu%" ends up as Where(r =>
                                            // r.CodAtributo1.Contains("blu")).
                                            query = query.Where(r => r.CodAtributo1.Contains(tmpCodAtributo17));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            var tmpCodAtributo18 = (String)valueTemp;
                                            // Example: Like "ab%" or a bare "ab" ends up as
                                            // Where(r => r.CodAtributo1.StartsWith("ab")).
                                            query = query.Where(r => r.CodAtributo1.StartsWith(tmpCodAtributo18));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            var tmpCodAtributo19 = (String)valueTemp;
                                            // Example: Like "%01" ends up as Where(r =>
                                            // r.CodAtributo1.EndsWith("01")).
                                            query = query.Where(r => r.CodAtributo1.EndsWith(tmpCodAtributo19));
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // CodAtributo2 is handled exactly like CodAtributo1, but its loop starts again
                    // from the head of the Expressions list. Its clauses are ANDed with any
                    // CodAtributo1 clauses already on the query, so both must hold for a row.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo2" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        // The same end-of-list guard applies here: a CodAtributo2 Field among the
                        // last two entries has no full Operator/Value pair after it and is
                        // skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // continue here only advances to the next CodAtributo2 Field
                                // entry; the remaining column loops for this EntitySearch still
                                // run.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // Like on CodAtributo2 goes through the same Right(1)/Left(1)
                                // tests, so "%x%" becomes Contains, "%x" becomes EndsWith, and
                                // anything else becomes StartsWith, with every '%' removed.
                                if (oper == "Like")
                                {
                                    string value = valueTemp.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        oper = "StartsWith";
                                    }

                                    valueTemp = value;
                                }

                                // For CodAtributo2 only ==, !=, Contains, StartsWith and EndsWith
                                // produce a clause; any other operator text leaves the query as it
                                // was.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpCodAtributo21 = (String)valueTemp;
                                            // Example: [Field:CodAtributo2, Operator:"==",
                                            // Value:"B"] adds Where(r => r.CodAtributo2 == "B").
                                            query = query.Where(r => r.CodAtributo2 == tmpCodAtributo21);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpCodAtributo22 = (String)valueTemp;
                                            query = query.Where(r => r.CodAtributo2 != tmpCodAtributo22);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            var tmpCodAtributo27 = (String)valueTemp;
                                            // Example: Like "%gr%" on CodAtributo2 is rewritten to
                                            // Contains, giving Where(r =>
                                            // r.CodAtributo2.Contains("gr")).
                                            query = query.Where(r => r.CodAtributo2.Contains(tmpCodAtributo27));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            var tmpCodAtributo28 = (String)valueTemp;
                                            query = query.Where(r => r.CodAtributo2.StartsWith(tmpCodAtributo28));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            var tmpCodAtributo29 = (String)valueTemp;
                                            // A Like value whose Left(1) is "%" but whose Right(1)
                                            // is not reaches this case, for example "%Z" giving
                                            // EndsWith("Z").
                                            query = query.Where(r => r.CodAtributo2.EndsWith(tmpCodAtributo29));
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // CodAtributo3 gets its own full pass over Expressions. The list is scanned
                    // once per column loop, sixty-four times for each PrdGrade EntitySearch, so
                    // its length multiplies the work done here.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo3" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        // The triple must fit inside the list: for a CodAtributo3 Field at index
                        // 4, the list needs at least 7 entries.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // A CodAtributo3 criterion whose value is judged empty is dropped
                                // before any operator handling, so even a Like with an empty
                                // pattern adds nothing.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // Only the operator text "Like" triggers the wildcard rewrite;
                                // "like" in lower case matches neither this test nor any case
                                // label.
                                if (oper == "Like")
                                {
                                    string value = valueTemp.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        oper = "StartsWith";
                                    }

                                    valueTemp = value;
                                }

                                // The switch sees either the original operator or the name
                                // produced by the Like rewrite for CodAtributo3.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpCodAtributo31 = (String)valueTemp;
                                            // Two criteria [CodAtributo3,"==","A"] and
                                            // [CodAtributo3,"==","B"] in the same list add two
                                            // equality clauses, and a row must satisfy both of
                                            // them.
                                            query = query.Where(r => r.CodAtributo3 == tmpCodAtributo31);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpCodAtributo32 = (String)valueTemp;
                                            query = query.Where(r => r.CodAtributo3 != tmpCodAtributo32);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            var tmpCodAtributo37 = (String)valueTemp;
                                            // Example: Like "%7%" on CodAtributo3 gives Where(r =>
                                            // r.CodAtributo3.Contains("7")).
                                            query = query.Where(r => r.CodAtributo3.Contains(tmpCodAtributo37));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            var tmpCodAtributo38 = (String)valueTemp;
                                            // Example: Like "R%" on CodAtributo3 gives Where(r =>
                                            // r.CodAtributo3.StartsWith("R")).
                                            query = query.Where(r => r.CodAtributo3.StartsWith(tmpCodAtributo38));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            var tmpCodAtributo39 = (String)valueTemp;
                                            query = query.Where(r => r.CodAtributo3.EndsWith(tmpCodAtributo39));
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // CodAtributo4 filtering follows the same triple layout and the same operators
                    // as the other CodAtributo columns.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo4" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // A CodAtributo4 Field followed by two entries whose names are not
                            // Operator and Value, in that order, is ignored even if the entries
                            // hold usable values.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty CodAtributo4 value skips the criterion before the Like
                                // rewrite, so the string conversion below never runs on it.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // Like on CodAtributo4 is rewritten the same way, so a "%" inside
                                // the text, as in "A%B", is removed and the result is
                                // StartsWith("AB").
                                if (oper == "Like")
                                {
                                    string value = valueTemp.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        oper = "StartsWith";
                                    }

                                    valueTemp = value;
                                }

                                // A CodAtributo4 criterion with a numeric operator such as ">"
                                // matches no case here and leaves the query unchanged.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpCodAtributo41 = (String)valueTemp;
                                            // Example: Value "C4" with "==" adds Where(r =>
                                            // r.CodAtributo4 == "C4").
                                            query = query.Where(r => r.CodAtributo4 == tmpCodAtributo41);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpCodAtributo42 = (String)valueTemp;
                                            // Example: Value "C4" with "!=" adds Where(r =>
                                            // r.CodAtributo4 != "C4").
                                            query = query.Where(r => r.CodAtributo4 != tmpCodAtributo42);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            var tmpCodAtributo47 = (String)valueTemp;
                                            query = query.Where(r => r.CodAtributo4.Contains(tmpCodAtributo47));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            var tmpCodAtributo48 = (String)valueTemp;
                                            query = query.Where(r => r.CodAtributo4.StartsWith(tmpCodAtributo48));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            var tmpCodAtributo49 = (String)valueTemp;
                                            // Example: Like "%-L" ends up as Where(r =>
                                            // r.CodAtributo4.EndsWith("-L")).
                                            query = query.Where(r => r.CodAtributo4.EndsWith(tmpCodAtributo49));
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // DescResumidaAtributo1 takes the same string operators as the CodAtributo
                    // columns, so a Like criterion on this column becomes a substring, prefix or
                    // suffix test.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescResumidaAtributo1" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The role check reads the Name of each neighbouring entry; the Value
                            // of the Field itself was already matched by the loop's predicate.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty DescResumidaAtributo1 value adds no clause; that
                                // criterion is skipped and the loop moves on.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // When Operator is "Like", the value below is converted with
                                // ToString, so a non-string value such as a boxed number is turned
                                // into its text before the '%' tests.
                                if (oper == "Like")
                                {
                                    string value = valueTemp.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        // For DescResumidaAtributo1, a Like value such as "Azul"
                                        // with no '%' at all still becomes a prefix search for
                                        // "Azul".
                                        value = value.Replace("%", "");
                                        oper = "StartsWith";
                                    }

                                    valueTemp = value;
                                }

                                // The case labels for DescResumidaAtributo1 mirror the other
                                // string columns; any operator that is not listed adds nothing.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // Without the Like path the value must already be a
                                            // string; a boxed number with "==" throws
                                            // InvalidCastException here.
                                            var tmpDescResumidaAtributo11 = (String)valueTemp;
                                            query = query.Where(r => r.DescResumidaAtributo1 == tmpDescResumidaAtributo11);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpDescResumidaAtributo12 = (String)valueTemp;
                                            query = query.Where(r => r.DescResumidaAtributo1 != tmpDescResumidaAtributo12);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            var tmpDescResumidaAtributo17 = (String)valueTemp;
                                            // Example: Like "%zu%" gives Where(r =>
                                            // r.DescResumidaAtributo1.Contains("zu")).
                                            query = query.Where(r => r.DescResumidaAtributo1.Contains(tmpDescResumidaAtributo17));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            var tmpDescResumidaAtributo18 = (String)valueTemp;
                                            // Example: Like "Az%" gives Where(r =>
                                            // r.DescResumidaAtributo1.StartsWith("Az")).
                                            query = query.Where(r => r.DescResumidaAtributo1.StartsWith(tmpDescResumidaAtributo18));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            var tmpDescResumidaAtributo19 = (String)valueTemp;
                                            query = query.Where(r => r.DescResumidaAtributo1.EndsWith(tmpDescResumidaAtributo19));
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // DescResumidaAtributo2 criteria are collected by another complete pass over
                    // Expressions, independent of the passes for the other columns.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescResumidaAtributo2" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        // The end-of-list guard uses the position that IndexOf found for this
                        // DescResumidaAtributo2 Field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // Skipping an empty DescResumidaAtributo2 value leaves any clauses
                                // already added for other columns in place.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                if (oper == "Like")
                                {
                                    string value = valueTemp.ToString();
                                    // When both ends of a DescResumidaAtributo2 Like value are
                                    // '%', every '%' in it is removed and the rest is searched as
                                    // a substring.
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        oper = "StartsWith";
                                    }

                                    valueTemp = value;
                                }

                                // DescResumidaAtributo2 accepts only the five string operators; a
                                // ">=" here is silently ignored.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpDescResumidaAtributo21 = (String)valueTemp;
                                            // Example: "==" with "P" adds Where(r =>
                                            // r.DescResumidaAtributo2 == "P").
                                            query = query.Where(r => r.DescResumidaAtributo2 == tmpDescResumidaAtributo21);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpDescResumidaAtributo22 = (String)valueTemp;
                                            // Example: "!=" with "P" adds Where(r =>
                                            // r.DescResumidaAtributo2 != "P").
                                            query = query.Where(r => r.DescResumidaAtributo2 != tmpDescResumidaAtributo22);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            var tmpDescResumidaAtributo27 = (String)valueTemp;
                                            query = query.Where(r => r.DescResumidaAtributo2.Contains(tmpDescResumidaAtributo27));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            var tmpDescResumidaAtributo28 = (String)valueTemp;
                                            query = query.Where(r => r.DescResumidaAtributo2.StartsWith(tmpDescResumidaAtributo28));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            var tmpDescResumidaAtributo29 = (String)valueTemp;
                                            // Example: Like "%P" gives Where(r =>
                                            // r.DescResumidaAtributo2.EndsWith("P")).
                                            query = query.Where(r => r.DescResumidaAtributo2.EndsWith(tmpDescResumidaAtributo29));
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // DescResumidaAtributo3 is the seventh string column loop; by the time it
                    // runs, the query may already carry clauses from the six string loops before
                    // it.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescResumidaAtributo3" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Offsets +1 and +2 assume the Operator and Value sit directly after
                            // the Field; nothing is searched for further along the list.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty DescResumidaAtributo3 value is skipped just as for the
                                // other columns.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // The Like rewrite for DescResumidaAtributo3 changes the operator
                                // name so that it matches one of the method-call cases below.
                                if (oper == "Like")
                                {
                                    string value = valueTemp.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        oper = "StartsWith";
                                    }

                                    valueTemp = value;
                                }

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpDescResumidaAtributo31 = (String)valueTemp;
                                            // Example: [DescResumidaAtributo3,"==","M"] adds
                                            // Where(r => r.DescResumidaAtributo3 == "M").
                                            query = query.Where(r => r.DescResumidaAtributo3 == tmpDescResumidaAtributo31);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpDescResumidaAtributo32 = (String)valueTemp;
                                            query = query.Where(r => r.DescResumidaAtributo3 != tmpDescResumidaAtributo32);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            var tmpDescResumidaAtributo37 = (String)valueTemp;
                                            // A direct "Contains" operator with the value "%M"
                                            // keeps the '%', because the wildcard stripping only
                                            // runs for Like.
                                            query = query.Where(r => r.DescResumidaAtributo3.Contains(tmpDescResumidaAtributo37));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            var tmpDescResumidaAtributo38 = (String)valueTemp;
                                            // Example: Like "M%" gives Where(r =>
                                            // r.DescResumidaAtributo3.StartsWith("M")).
                                            query = query.Where(r => r.DescResumidaAtributo3.StartsWith(tmpDescResumidaAtributo38));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            var tmpDescResumidaAtributo39 = (String)valueTemp;
                                            query = query.Where(r => r.DescResumidaAtributo3.EndsWith(tmpDescResumidaAtributo39));
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // DescResumidaAtributo4 is the last string column handled; its loop ends the
                    // string-typed criteria before the integer columns begin.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescResumidaAtributo4" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // A DescResumidaAtributo4 Field is ignored unless it is directly
                            // followed by an Operator entry and then a Value entry.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty DescResumidaAtributo4 value leaves the query as it was.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // For Like, the pattern is reduced to plain text and an operator
                                // name before the switch, exactly as for the other string columns.
                                if (oper == "Like")
                                {
                                    string value = valueTemp.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        oper = "StartsWith";
                                    }

                                    valueTemp = value;
                                }

                                // No case for DescResumidaAtributo4 handles a numeric comparison;
                                // such operators leave the query unchanged.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpDescResumidaAtributo41 = (String)valueTemp;
                                            // Example: "==" with "XL" adds Where(r =>
                                            // r.DescResumidaAtributo4 == "XL").
                                            query = query.Where(r => r.DescResumidaAtributo4 == tmpDescResumidaAtributo41);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpDescResumidaAtributo42 = (String)valueTemp;
                                            query = query.Where(r => r.DescResumidaAtributo4 != tmpDescResumidaAtributo42);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            var tmpDescResumidaAtributo47 = (String)valueTemp;
                                            // Example: Like "%L%" gives Where(r =>
                                            // r.DescResumidaAtributo4.Contains("L")).
                                            query = query.Where(r => r.DescResumidaAtributo4.Contains(tmpDescResumidaAtributo47));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            var tmpDescResumidaAtributo48 = (String)valueTemp;
                                            query = query.Where(r => r.DescResumidaAtributo4.StartsWith(tmpDescResumidaAtributo48));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            var tmpDescResumidaAtributo49 = (String)valueTemp;
                                            // Example: Like "%L" gives Where(r =>
                                            // r.DescResumidaAtributo4.EndsWith("L")).
                                            query = query.Where(r => r.DescResumidaAtributo4.EndsWith(tmpDescResumidaAtributo49));
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // IdArtigo is the first numeric column handled. The Field/Operator/Value
                    // layout is the same, but there is no Like branch, so Like, Contains and the
                    // other string operators match no case and add nothing for this column.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigo" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        // A numeric criterion needs the same three consecutive entries; an
                        // IdArtigo Field among the last two entries is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value roles are checked by Name before any value is
                            // read, so a misordered triple adds no clause.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // The operator text must be one of "==", "!=", "<", "<=", ">" or
                                // ">=" exactly; spacing such as "= =" matches nothing.
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // The emptiness test runs on the boxed value before it is cast, so
                                // a value rejected here never reaches the Int32 unboxing below.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // Six comparison cases and no default: any other operator text for
                                // IdArtigo leaves the query as it was.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // Unboxing to Int32 needs a boxed int exactly. A boxed
                                            // long, a short or a numeric string such as "42"
                                            // throws InvalidCastException, even when the number
                                            // would fit.
                                            var tmpIdArtigo1 = (Int32)valueTemp;
                                            // Example: [IdArtigo,"==",42] adds Where(r =>
                                            // r.IdArtigo == 42).
                                            query = query.Where(r => r.IdArtigo == tmpIdArtigo1);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpIdArtigo2 = (Int32)valueTemp;
                                            // Example: [IdArtigo,"!=",42] keeps the rows whose
                                            // IdArtigo is not 42.
                                            query = query.Where(r => r.IdArtigo != tmpIdArtigo2);
                                        }
                                        break;
                                    case "<":
                                        {
                                            var tmpIdArtigo3 = (Int32)valueTemp;
                                            // Range example: [IdArtigo,">=",10] and
                                            // [IdArtigo,"<",20] in the same list add two clauses,
                                            // leaving the rows with 10 <= IdArtigo < 20.
                                            query = query.Where(r => r.IdArtigo < tmpIdArtigo3);
                                        }
                                        break;
                                    case "<=":
                                        {
                                            var tmpIdArtigo4 = (Int32)valueTemp;
                                            // The inclusive bound: [IdArtigo,"<=",20] keeps 20
                                            // itself, while "<" with 20 does not.
                                            query = query.Where(r => r.IdArtigo <= tmpIdArtigo4);
                                        }
                                        break;
                                    case ">":
                                        {
                                            var tmpIdArtigo5 = (Int32)valueTemp;
                                            // Strict lower bound: [IdArtigo,">",0] keeps the rows
                                            // whose IdArtigo is 1 or more.
                                            query = query.Where(r => r.IdArtigo > tmpIdArtigo5);
                                        }
                                        break;
                                    case ">=":
                                        {
                                            var tmpIdArtigo6 = (Int32)valueTemp;
                                            // Inclusive lower bound, the other half of the range
                                            // example on the "<" case.
                                            query = query.Where(r => r.IdArtigo >= tmpIdArtigo6);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValor1 accepts the same six comparisons as IdArtigo. Its value
                    // is unboxed to a nullable int instead of a plain int.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValor1" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The Operator and Value neighbours of an IdPrdVarianteValor1 Field
                            // are located by offset, exactly as for the other columns.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty value adds no IdPrdVarianteValor1 clause; no clause
                                // here compares this column with a null value.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // Comparison operators only: Like and the string method names add
                                // nothing for IdPrdVarianteValor1.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // Unboxing to Nullable<Int32> accepts a boxed int and
                                            // yields an int? holding that number. A boxed long or
                                            // a string still throws InvalidCastException.
                                            var tmpIdPrdVarianteValor11 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor1,"==",5] adds Where(r
                                            // => r.IdPrdVarianteValor1 == 5), with the captured
                                            // local typed int?.
                                            query = query.Where(r => r.IdPrdVarianteValor1 == tmpIdPrdVarianteValor11);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpIdPrdVarianteValor12 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor1,"!=",5] adds the
                                            // inequality clause against the int? local.
                                            query = query.Where(r => r.IdPrdVarianteValor1 != tmpIdPrdVarianteValor12);
                                        }
                                        break;
                                    case "<":
                                        {
                                            var tmpIdPrdVarianteValor13 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor1,"<",5] keeps the rows
                                            // whose value compares below 5 under the query
                                            // provider's rules.
                                            query = query.Where(r => r.IdPrdVarianteValor1 < tmpIdPrdVarianteValor13);
                                        }
                                        break;
                                    case "<=":
                                        {
                                            var tmpIdPrdVarianteValor14 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor1 <= tmpIdPrdVarianteValor14);
                                        }
                                        break;
                                    case ">":
                                        {
                                            var tmpIdPrdVarianteValor15 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor1,">",5] adds a strict
                                            // lower bound; pairing it with a "<=" criterion forms
                                            // a range.
                                            query = query.Where(r => r.IdPrdVarianteValor1 > tmpIdPrdVarianteValor15);
                                        }
                                        break;
                                    case ">=":
                                        {
                                            var tmpIdPrdVarianteValor16 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor1 >= tmpIdPrdVarianteValor16);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValor2 has the same int? handling as IdPrdVarianteValor1, and
                    // its clauses are ANDed with the earlier ones.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValor2" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Only a complete triple of Field, Operator and Value adds an
                            // IdPrdVarianteValor2 clause.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty IdPrdVarianteValor2 value is skipped before the
                                // nullable unboxing runs.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // Any operator outside the six comparison cases leaves the query
                                // unchanged for IdPrdVarianteValor2.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The value must be a boxed int; unboxing it to int?
                                            // here fails with InvalidCastException for any other
                                            // boxed type.
                                            var tmpIdPrdVarianteValor21 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor2,"==",3] adds Where(r
                                            // => r.IdPrdVarianteValor2 == 3).
                                            query = query.Where(r => r.IdPrdVarianteValor2 == tmpIdPrdVarianteValor21);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpIdPrdVarianteValor22 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor2 != tmpIdPrdVarianteValor22);
                                        }
                                        break;
                                    case "<":
                                        {
                                            var tmpIdPrdVarianteValor23 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor2 < tmpIdPrdVarianteValor23);
                                        }
                                        break;
                                    case "<=":
                                        {
                                            var tmpIdPrdVarianteValor24 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor2,"<=",3] adds an
                                            // inclusive upper bound of 3.
                                            query = query.Where(r => r.IdPrdVarianteValor2 <= tmpIdPrdVarianteValor24);
                                        }
                                        break;
                                    case ">":
                                        {
                                            var tmpIdPrdVarianteValor25 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor2 > tmpIdPrdVarianteValor25);
                                        }
                                        break;
                                    case ">=":
                                        {
                                            var tmpIdPrdVarianteValor26 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor2,">=",3] adds an
                                            // inclusive lower bound of 3.
                                            query = query.Where(r => r.IdPrdVarianteValor2 >= tmpIdPrdVarianteValor26);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValor3 is filtered with the same int? comparisons as the other
                    // IdPrdVarianteValor columns.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValor3" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty value adds no IdPrdVarianteValor3 clause; the loop
                                // moves on to the next Field entry.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // Unboxing to int? happens while the clause is built,
                                            // so a mistyped IdPrdVarianteValor3 value fails here
                                            // and not when the query executes.
                                            var tmpIdPrdVarianteValor31 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor3 == tmpIdPrdVarianteValor31);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpIdPrdVarianteValor32 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor3,"!=",8] adds Where(r
                                            // => r.IdPrdVarianteValor3 != 8).
                                            query = query.Where(r => r.IdPrdVarianteValor3 != tmpIdPrdVarianteValor32);
                                        }
                                        break;
                                    case "<":
                                        {
                                            var tmpIdPrdVarianteValor33 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor3 < tmpIdPrdVarianteValor33);
                                        }
                                        break;
                                    case "<=":
                                        {
                                            var tmpIdPrdVarianteValor34 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor3 <= tmpIdPrdVarianteValor34);
                                        }
                                        break;
                                    case ">":
                                        {
                                            var tmpIdPrdVarianteValor35 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor3,">",8] keeps the rows
                                            // above 8 under the provider's comparison rules.
                                            query = query.Where(r => r.IdPrdVarianteValor3 > tmpIdPrdVarianteValor35);
                                        }
                                        break;
                                    case ">=":
                                        {
                                            var tmpIdPrdVarianteValor36 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor3 >= tmpIdPrdVarianteValor36);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValor4 follows the same triple layout and int? unboxing as the
                    // other IdPrdVarianteValor columns.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValor4" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty IdPrdVarianteValor4 value leaves the query as it was.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // Like the other nullable cases, this unboxing accepts
                                            // only a boxed int.
                                            var tmpIdPrdVarianteValor41 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor4 == tmpIdPrdVarianteValor41);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpIdPrdVarianteValor42 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor4 != tmpIdPrdVarianteValor42);
                                        }
                                        break;
                                    case "<":
                                        {
                                            var tmpIdPrdVarianteValor43 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor4,"<",2] adds Where(r =>
                                            // r.IdPrdVarianteValor4 < 2).
                                            query = query.Where(r => r.IdPrdVarianteValor4 < tmpIdPrdVarianteValor43);
                                        }
                                        break;
                                    case "<=":
                                        {
                                            var tmpIdPrdVarianteValor44 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor4 <= tmpIdPrdVarianteValor44);
                                        }
                                        break;
                                    case ">":
                                        {
                                            var tmpIdPrdVarianteValor45 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValor4 > tmpIdPrdVarianteValor45);
                                        }
                                        break;
                                    case ">=":
                                        {
                                            var tmpIdPrdVarianteValor46 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValor4,">=",2] adds an
                                            // inclusive lower bound of 2.
                                            query = query.Where(r => r.IdPrdVarianteValor4 >= tmpIdPrdVarianteValor46);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // IdPrdVarianteValorHorizontal is the last integer column; its loop ends the
                    // int? comparisons before the Tam columns begin.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdVarianteValorHorizontal" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // A Horizontal Field needs its Operator and Value directly after it,
                            // as for every column.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty value adds no IdPrdVarianteValorHorizontal clause.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // The six comparison cases here match those of IdArtigo, but each
                                // value is unboxed to int?.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The int? unboxing accepts a boxed int; any other
                                            // type throws InvalidCastException here.
                                            var tmpIdPrdVarianteValorHorizontal1 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValorHorizontal,"==",1] adds
                                            // Where(r => r.IdPrdVarianteValorHorizontal == 1).
                                            query = query.Where(r => r.IdPrdVarianteValorHorizontal == tmpIdPrdVarianteValorHorizontal1);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpIdPrdVarianteValorHorizontal2 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValorHorizontal != tmpIdPrdVarianteValorHorizontal2);
                                        }
                                        break;
                                    case "<":
                                        {
                                            var tmpIdPrdVarianteValorHorizontal3 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValorHorizontal < tmpIdPrdVarianteValorHorizontal3);
                                        }
                                        break;
                                    case "<=":
                                        {
                                            var tmpIdPrdVarianteValorHorizontal4 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValorHorizontal,"<=",4] adds
                                            // an inclusive upper bound of 4.
                                            query = query.Where(r => r.IdPrdVarianteValorHorizontal <= tmpIdPrdVarianteValorHorizontal4);
                                        }
                                        break;
                                    case ">":
                                        {
                                            var tmpIdPrdVarianteValorHorizontal5 = (Nullable<Int32>)valueTemp;
                                            query = query.Where(r => r.IdPrdVarianteValorHorizontal > tmpIdPrdVarianteValorHorizontal5);
                                        }
                                        break;
                                    case ">=":
                                        {
                                            var tmpIdPrdVarianteValorHorizontal6 = (Nullable<Int32>)valueTemp;
                                            // Example: [IdPrdVarianteValorHorizontal,">=",4] adds
                                            // an inclusive lower bound of 4.
                                            query = query.Where(r => r.IdPrdVarianteValorHorizontal >= tmpIdPrdVarianteValorHorizontal6);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam01 through Tam50 are filtered as flags, one loop for each of the fifty
                    // columns. For each of them only == and != produce a clause, and the value
                    // must be a boxed bool.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam01" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        // The same end-of-list guard as for the other columns applies to each Tam
                        // Field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam01 value adds no clause; the check runs before the
                                // Boolean unboxing below.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // Only "==" and "!=" are handled for Tam01; comparison operators
                                // such as "<" and Like add nothing.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // Unboxing to Boolean needs a boxed bool. The text
                                            // "true" or the number 1 throws InvalidCastException.
                                            var tmpTam011 = (Boolean)valueTemp;
                                            // Example: [Tam01,"==",true] adds Where(r => r.Tam01
                                            // == true).
                                            query = query.Where(r => r.Tam01 == tmpTam011);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam012 = (Boolean)valueTemp;
                                            // Example: [Tam01,"!=",true] adds Where(r => r.Tam01
                                            // != true).
                                            query = query.Where(r => r.Tam01 != tmpTam012);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam02 runs its own pass over Expressions, and any Tam02 clause is ANDed with
                    // the clauses already on the query.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam02" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam021 = (Boolean)valueTemp;
                                            // Example: [Tam02,"==",false] adds Where(r => r.Tam02
                                            // == false).
                                            query = query.Where(r => r.Tam02 == tmpTam021);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam022 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam02 != tmpTam022);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam03 criteria use the same Field/Operator/Value triple and the same two
                    // operators as Tam01.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam03" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam03 value is skipped before any unboxing.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam031 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam03 == tmpTam031);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam032 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam03 != tmpTam032);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam04 is handled like Tam01. Any operator other than == or != adds nothing
                    // for Tam04.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam04" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The Tam04 value must be a boxed bool; other boxed
                                            // types throw InvalidCastException during this
                                            // unboxing.
                                            var tmpTam041 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam04 == tmpTam041);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam042 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam04 != tmpTam042);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam05 goes through another complete scan of the Expressions list.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam05" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam051 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam05 == tmpTam051);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam052 = (Boolean)valueTemp;
                                            // Example: [Tam05,"!=",false] adds Where(r => r.Tam05
                                            // != false).
                                            query = query.Where(r => r.Tam05 != tmpTam052);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam06 follows the same two-operator handling as Tam01.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam06" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // A Tam06 Field counts only when the entries after it are named
                            // Operator and then Value.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam061 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam06 == tmpTam061);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam062 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam06 != tmpTam062);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam07 is processed by its own loop; an empty Tam07 value contributes
                    // nothing.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam07" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam071 = (Boolean)valueTemp;
                                            // Example: [Tam07,"==",true] adds Where(r => r.Tam07
                                            // == true).
                                            query = query.Where(r => r.Tam07 == tmpTam071);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam072 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam07 != tmpTam072);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam08 accepts == and != only; its clauses join the AND chain.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam08" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // A Tam08 value sent as the text "false" cannot be
                                            // unboxed to Boolean and throws here.
                                            var tmpTam081 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam08 == tmpTam081);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam082 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam08 != tmpTam082);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam09 is filtered by the same two cases as the other Tam columns.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam09" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam09 value adds no clause.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam091 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam09 == tmpTam091);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam092 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam09 != tmpTam092);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam10 uses the same triple layout; a Tam10 Field among the last two entries
                    // is skipped by the bounds guard.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam10" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam101 = (Boolean)valueTemp;
                                            // Example: [Tam10,"==",false] adds Where(r => r.Tam10
                                            // == false).
                                            query = query.Where(r => r.Tam10 == tmpTam101);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam102 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam10 != tmpTam102);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam11 gets its own pass over Expressions with the same two operators.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam11" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam111 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam11 == tmpTam111);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam112 = (Boolean)valueTemp;
                                            // Example: [Tam11,"!=",true] adds Where(r => r.Tam11
                                            // != true).
                                            query = query.Where(r => r.Tam11 != tmpTam112);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam12 is handled like Tam01; a Like operator on it matches no case.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam12" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The Tam12 value must be a boxed bool for this
                                            // unboxing to succeed.
                                            var tmpTam121 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam12 == tmpTam121);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam122 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam12 != tmpTam122);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam13 accepts only == and != and ignores every other operator text.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam13" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam13 value is skipped.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam131 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam13 == tmpTam131);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam132 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam13 != tmpTam132);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam14 is filtered by another complete pass over the Expressions list.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam14" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam141 = (Boolean)valueTemp;
                                            // Example: [Tam14,"==",true] adds Where(r => r.Tam14
                                            // == true).
                                            query = query.Where(r => r.Tam14 == tmpTam141);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam142 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam14 != tmpTam142);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam15 follows the same flag handling; any clause it adds narrows the query
                    // further.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam15" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The Operator and Value for Tam15 must sit directly after its Field
                            // entry.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam151 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam15 == tmpTam151);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam152 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam15 != tmpTam152);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam16 is handled like the other Tam columns: == and != only.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam16" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam161 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam16 == tmpTam161);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam162 = (Boolean)valueTemp;
                                            // Example: [Tam16,"!=",false] adds Where(r => r.Tam16
                                            // != false).
                                            query = query.Where(r => r.Tam16 != tmpTam162);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam17 runs its own scan of Expressions; an empty Tam17 value adds nothing.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam17" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The Tam17 value is unboxed as a bool here; a boxed
                                            // int 0 or 1 throws InvalidCastException.
                                            var tmpTam171 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam17 == tmpTam171);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam172 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam17 != tmpTam172);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam18 is filtered with the same two cases as Tam01.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam18" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam18 value leaves the query as it was.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam181 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam18 == tmpTam181);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam182 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam18 != tmpTam182);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam19 has its own loop; a Tam19 Field too near the end of the list is
                    // skipped by the guard.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam19" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam191 = (Boolean)valueTemp;
                                            // Example: [Tam19,"==",false] adds Where(r => r.Tam19
                                            // == false).
                                            query = query.Where(r => r.Tam19 == tmpTam191);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam192 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam19 != tmpTam192);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam20 accepts == and !=, and each accepted criterion adds one clause.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam20" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam201 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam20 == tmpTam201);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam202 = (Boolean)valueTemp;
                                            // Example: [Tam20,"!=",true] adds Where(r => r.Tam20
                                            // != true).
                                            query = query.Where(r => r.Tam20 != tmpTam202);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam21 follows the same flag handling as the earlier Tam columns.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam21" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Both roles must be present, Operator first and then Value, for a
                            // Tam21 Field to count.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam211 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam21 == tmpTam211);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam212 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam21 != tmpTam212);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam22 is scanned by another pass; operators other than == and != add
                    // nothing.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam22" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The Tam22 value must be a boxed bool; the string
                                            // "True" throws during this unboxing.
                                            var tmpTam221 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam22 == tmpTam221);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam222 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam22 != tmpTam222);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam23 is handled like Tam01.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam23" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam23 value is skipped before the switch.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam231 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam23 == tmpTam231);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam232 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam23 != tmpTam232);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam24 gets its own loop over the whole Expressions list.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam24" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam241 = (Boolean)valueTemp;
                                            // Example: [Tam24,"==",true] adds Where(r => r.Tam24
                                            // == true).
                                            query = query.Where(r => r.Tam24 == tmpTam241);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam242 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam24 != tmpTam242);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam25 is filtered by == and != only; its clauses are ANDed with all earlier
                    // ones.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam25" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam251 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam25 == tmpTam251);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam252 = (Boolean)valueTemp;
                                            // Example: [Tam25,"!=",false] adds Where(r => r.Tam25
                                            // != false).
                                            query = query.Where(r => r.Tam25 != tmpTam252);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam26 follows the same triple layout as every other column.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam26" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam26 value adds no clause.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam261 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam26 == tmpTam261);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam262 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam26 != tmpTam262);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam27 is processed by its own pass; an operator such as ">=" matches no case
                    // here.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam27" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The Tam27 value has to be a boxed bool for this
                                            // unboxing to succeed.
                                            var tmpTam271 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam27 == tmpTam271);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam272 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam27 != tmpTam272);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam28 is handled like the other flags.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam28" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam281 = (Boolean)valueTemp;
                                            // Example: [Tam28,"==",false] adds Where(r => r.Tam28
                                            // == false).
                                            query = query.Where(r => r.Tam28 == tmpTam281);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam282 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam28 != tmpTam282);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam29 accepts == and != and ignores any other operator text.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam29" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The entries after a Tam29 Field must be named Operator and then
                            // Value, or the Field is passed over.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam291 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam29 == tmpTam291);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam292 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam29 != tmpTam292);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam30 is filtered by another complete scan of Expressions.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam30" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam301 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam30 == tmpTam301);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam302 = (Boolean)valueTemp;
                                            // Example: [Tam30,"!=",true] adds Where(r => r.Tam30
                                            // != true).
                                            query = query.Where(r => r.Tam30 != tmpTam302);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam31 follows the same two-case handling.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam31" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam31 value is skipped.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam311 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam31 == tmpTam311);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam312 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam31 != tmpTam312);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam32 has its own loop; a trailing Tam32 Field without both partners is
                    // ignored.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam32" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // A non-bool Tam32 value throws InvalidCastException
                                            // during this unboxing.
                                            var tmpTam321 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam32 == tmpTam321);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam322 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam32 != tmpTam322);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam33 accepts only == and !=.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam33" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam331 = (Boolean)valueTemp;
                                            // Example: [Tam33,"==",true] adds Where(r => r.Tam33
                                            // == true).
                                            query = query.Where(r => r.Tam33 == tmpTam331);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam332 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam33 != tmpTam332);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam34 is handled like Tam01, with its clauses chained onto the same query.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam34" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam34 value adds nothing.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam341 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam34 == tmpTam341);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam342 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam34 != tmpTam342);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam35 gets another full pass over Expressions.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam35" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam351 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam35 == tmpTam351);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam352 = (Boolean)valueTemp;
                                            // Example: [Tam35,"!=",false] adds Where(r => r.Tam35
                                            // != false).
                                            query = query.Where(r => r.Tam35 != tmpTam352);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam36 follows the same flag handling as the other Tam columns.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam36" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The Tam36 triple is read at the Field's position, index + 1 and
                            // index + 2.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam361 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam36 == tmpTam361);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam362 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam36 != tmpTam362);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam37 is filtered by == and != only.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam37" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The Tam37 value must be a boxed bool; any other type
                                            // fails during this unboxing.
                                            var tmpTam371 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam37 == tmpTam371);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam372 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam37 != tmpTam372);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam38 runs its own scan; a Like criterion on it adds nothing.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam38" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam381 = (Boolean)valueTemp;
                                            // Example: [Tam38,"==",false] adds Where(r => r.Tam38
                                            // == false).
                                            query = query.Where(r => r.Tam38 == tmpTam381);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam382 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam38 != tmpTam382);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam39 is handled like the other flags.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam39" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam39 value is skipped before the switch.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam391 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam39 == tmpTam391);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam392 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam39 != tmpTam392);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam40 accepts == and != and narrows the query with each one.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam40" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam401 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam40 == tmpTam401);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam402 = (Boolean)valueTemp;
                                            // Example: [Tam40,"!=",true] adds Where(r => r.Tam40
                                            // != true).
                                            query = query.Where(r => r.Tam40 != tmpTam402);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam41 follows the same layout; its Field must be followed by an Operator and
                    // then a Value.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam41" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam41 value adds no clause.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam411 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam41 == tmpTam411);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam412 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam41 != tmpTam412);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam42 is filtered by another pass over the Expressions list.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam42" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The Tam42 value is unboxed as a bool here and throws
                                            // InvalidCastException for any other type.
                                            var tmpTam421 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam42 == tmpTam421);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam422 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam42 != tmpTam422);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam43 accepts only the two equality operators.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam43" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam431 = (Boolean)valueTemp;
                                            // Example: [Tam43,"==",true] adds Where(r => r.Tam43
                                            // == true).
                                            query = query.Where(r => r.Tam43 == tmpTam431);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam432 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam43 != tmpTam432);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam44 is handled like Tam01.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam44" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam44 value leaves the query as it was.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam441 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam44 == tmpTam441);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam442 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam44 != tmpTam442);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam45 has its own loop, and its clauses are ANDed with the rest.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam45" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam451 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam45 == tmpTam451);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam452 = (Boolean)valueTemp;
                                            // Example: [Tam45,"!=",false] adds Where(r => r.Tam45
                                            // != false).
                                            query = query.Where(r => r.Tam45 != tmpTam452);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam46 follows the same flag handling.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam46" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // A Tam46 Field is used only when the next two entries are named
                            // Operator and Value, in that order.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam461 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam46 == tmpTam461);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam462 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam46 != tmpTam462);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam47 is filtered by == and != only.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam47" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            // The Tam47 value must be a boxed bool for this
                                            // unboxing to succeed.
                                            var tmpTam471 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam47 == tmpTam471);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam472 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam47 != tmpTam472);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam48 runs its own scan over Expressions.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam48" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam481 = (Boolean)valueTemp;
                                            // Example: [Tam48,"==",false] adds Where(r => r.Tam48
                                            // == false).
                                            query = query.Where(r => r.Tam48 == tmpTam481);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam482 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam48 != tmpTam482);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam49 is handled like the other Tam columns.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam49" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                // An empty Tam49 value is skipped.
                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam491 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam49 == tmpTam491);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam492 = (Boolean)valueTemp;
                                            query = query.Where(r => r.Tam49 != tmpTam492);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Tam50 is the last column loop. After it, the outer loop moves to the next
                    // PrdGrade EntitySearch, or the method returns with the query holding every
                    // clause added.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tam50" || e.Value.ToString() == "false")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object valueTemp = entitySearch.Expressions[index + 2].Value;

                                if (valueTemp.IsNullOrEmpty())
                                    continue;

                                // Only == and != add a Tam50 clause; any other operator leaves the
                                // query as it was.
                                switch (oper)
                                {
                                    case "==":
                                        {
                                            var tmpTam501 = (Boolean)valueTemp;
                                            // Example: [Tam50,"==",true] adds Where(r => r.Tam50
                                            // == true).
                                            query = query.Where(r => r.Tam50 == tmpTam501);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            var tmpTam502 = (Boolean)valueTemp;
                                            // Example: [Tam50,"!=",true] adds Where(r => r.Tam50
                                            // != true), the last clause this method can append.
                                            query = query.Where(r => r.Tam50 != tmpTam502);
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
