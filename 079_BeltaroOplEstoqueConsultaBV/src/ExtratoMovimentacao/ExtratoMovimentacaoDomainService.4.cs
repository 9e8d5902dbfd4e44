/*
 * Narrows a query over StkSaldoSku rows to match a search description sent by the client, adding
 * one LINQ Where clause for each criterion it recognises. The search arrives as EntitySearch
 * entries. Each entry holds a flat Expressions list in which one criterion is written as three
 * consecutive items named Field, Operator and Value. For each entry aimed at StkSaldoSku, the
 * method scans that list once per supported property and reads the operator and value that follow
 * a matching Field item. For text properties it turns an SQL-style Like pattern into Contains,
 * StartsWith or EndsWith. It then hands the extended query back through the ref parameter. The
 * clauses are ANDed together, and the IQueryable is only composed here: nothing runs against the
 * data until the caller enumerates it.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao {
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Collections.Generic;

	using Beltaro.Tools;
	using Beltaro.Framework.BV;
	using Beltaro.Data;
	using Beltaro.Opl.Estoque.Consulta.BV;
	using Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao;
	using System.ServiceModel.DomainServices;

	[DomainIdentifierAttribute("ProcessorOverviewExtratoMovimentacaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	[EnableClientAccessAttribute()]
	public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
	{

        /// <summary>
        /// The Ignore attribute keeps WCF RIA Services from treating this method as a domain
        /// operation. The method returns nothing; its result is the caller's query variable, which
        /// is replaced through ref with a query carrying every recognised filter. Preconditions
        /// that follow from the code: entitySearchList must not be null, and every Field or
        /// Operator item it reaches must have a non-null Value. Otherwise a NullReferenceException
        /// is thrown part-way, and the filters added so far remain only in the local copy of the
        /// chain, already written back through ref.
        /// </summary>
        [IgnoreAttribute()]
        private void SetStkSaldoSkuBusinessFilter(ref IQueryable<StkSaldoSku> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query exactly as passed in. A null list throws at this
            // Count read, because nothing checks for it earlier.
            if (entitySearchList.Count > 0)
            {
                // v, op and value are declared once for the whole method and overwritten by every
                // triple in every loop below. No lambda captures them; each case copies into its
                // own local first, as explained at the first string case.
                int v;
                string op;
                object value;
                
                // Only entries whose EntityName equals "StkSaldoSku" under ordinal string
                // comparison are read; entries for any other entity are ignored. When several
                // entries match, all of them contribute clauses to the same query, so their
                // criteria are ANDed rather than ORed.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkSaldoSku"))
                {
                    // Selects Field items whose text is "CodBarra" or the literal two-apostrophe
                    // text ''. Because of the && ordering, ToString is only called on items named
                    // Field. Every property loop below rescans the whole Expressions list from the
                    // start, so the list is walked once per property. The list is never modified
                    // inside these loops, so the lazy Where enumeration is not disturbed.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodBarra" || e.Value.ToString() == "''")))
                    {
                        // The position of the matched Field item anchors the triple; the Operator
                        // is expected right after it and the Value right after that.
                        v = entitySearch.Expressions.IndexOf(item);

                        // Both following slots must exist before they are indexed. With Count 5, a
                        // Field at index 2 passes (2 + 2 = 4 < 5), while a Field at index 3 fails
                        // (5 < 5 is false) and is skipped. Without this check it would throw
                        // ArgumentOutOfRangeException.
                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            // The shape must be exactly Field, Operator, Value. A list ordered
                            // Field, Value, Operator, or a Field followed by another Field, adds
                            // no clause for this item.
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                // The operator is compared as text in the switch below, so its
                                // spelling must match a case label exactly, including case; "like"
                                // in lower case is not treated as "Like".
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                // The value stays an object. Its runtime type must match the cast
                                // in the chosen case, because no conversion is attempted anywhere
                                // in this method.
                                value = entitySearch.Expressions[v + 2].Value;

                                // When IsNullOrEmpty holds for the value, continue moves on to the
                                // next CodBarra Field item. A blank criterion therefore adds no
                                // clause at all; it is not turned into an equality test against an
                                // empty string.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // The Like operator is rewritten before the switch. No case
                                // handles "Like" itself, so the rewrite is what lets a pattern
                                // become a string method call inside the expression tree.
                                if (op == "Like")
                                {
                                    // The pattern is taken as text through ToString, whatever the
                                    // runtime type of the value was.
                                    string tmpValue = value.ToString();

                                    // A pattern for which both Right(1) and Left(1) give "%"
                                    // becomes a Contains search; for example "%ABC%" becomes
                                    // Contains("ABC").
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        // string.Replace removes every percent sign, including
                                        // interior ones. So "%AB%C%" becomes Contains("ABC"),
                                        // which requires the letters to be adjacent, not a
                                        // wildcard gap between them.
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        // A pattern with only Left(1) giving "%" becomes EndsWith:
                                        // "%123" is reduced to "123".
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every remaining pattern goes to StartsWith. That
                                        // includes "123%" and also a plain "123" with no percent
                                        // sign at all, which therefore matches "1234" as well and
                                        // is not an exact match.
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    // The rewritten pattern is stored back as a string, so the
                                    // (string) cast in the Contains, StartsWith and EndsWith cases
                                    // succeeds even if the original value was of some other type.
                                    value = tmpValue;
                                }

                                // An operator without a case here, such as "<" on this text
                                // property, falls through silently and adds no clause and no
                                // error.
                                switch (op)
                                {
                                    case "==":
                                        // Each case copies into its own local for two reasons.
                                        // First, all sections of a C# switch share one scope, so
                                        // the names must differ. Second, the Where lambda captures
                                        // this local, which is created afresh on every loop pass,
                                        // instead of the method-wide value that later triples
                                        // overwrite before the deferred query runs. The (string)
                                        // cast throws InvalidCastException if the value is, for
                                        // example, a boxed int 42.
                                        string tmpCodBarra1 = (string)value;
                                        // Reassigning query chains the clauses. Two CodBarra
                                        // triples, "==" "A" and "!=" "B", become Where(==
                                        // "A").Where(!= "B"), which an A row satisfies and a B row
                                        // does not.
                                        query = query.Where(r => r.CodBarra == tmpCodBarra1);
                                        break;
                                    case "!=":
                                        string tmpCodBarra2 = (string)value;
                                        // The != clause keeps rows whose CodBarra differs from the
                                        // given text. How rows with a null CodBarra compare is
                                        // decided by whatever query provider later evaluates the
                                        // expression tree.
                                        query = query.Where(r => r.CodBarra != tmpCodBarra2);
                                        break;
                                    case "Contains":
                                        string tmpCodBarra7 = (string)value;
                                        // Contains, StartsWith and EndsWith enter the expression
                                        // tree as method calls. Case sensitivity and the handling
                                        // of null columns are left to the query provider that runs
                                        // the final query.
                                        query = query.Where(r => r.CodBarra.Contains(tmpCodBarra7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodBarra8 = (string)value;
                                        // Reached through a Like pattern without a leading percent
                                        // sign, or through an explicit "StartsWith" operator sent
                                        // by the client.
                                        query = query.Where(r => r.CodBarra.StartsWith(tmpCodBarra8));
                                        break;
                                    case "EndsWith":
                                        string tmpCodBarra9 = (string)value;
                                        // Reached through a Like pattern with only a leading
                                        // percent sign, or through an explicit "EndsWith"
                                        // operator.
                                        query = query.Where(r => r.CodBarra.EndsWith(tmpCodBarra9));
                                        break;
                                }
                            }
                        }
                    }
                    // Repeats the CodBarra scan for DescAtributo01. The accepted Field texts are
                    // "DescAtributo01" and ''. Because '' is accepted by every text-property loop,
                    // a single Field item with that text is picked up once per text loop, and its
                    // triple is applied to each of those properties in turn.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo01" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // With an empty DescAtributo01 criterion the triple is passed
                                // over, and the next DescAtributo01 Field item, if any, is
                                // examined.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // The Like rewrite for DescAtributo01 works exactly as for
                                // CodBarra; for example "%azul" yields EndsWith("azul").
                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // DescAtributo01 supports ==, !=, Contains, StartsWith and
                                // EndsWith; numeric comparison operators reach no case and are
                                // ignored.
                                switch (op)
                                {
                                    case "==":
                                        // Casting to string requires the value to already be a
                                        // string; a value built as a number by the client throws
                                        // here instead of being converted.
                                        string tmpDescAtributo011 = (string)value;
                                        query = query.Where(r => r.DescAtributo01 == tmpDescAtributo011);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo012 = (string)value;
                                        query = query.Where(r => r.DescAtributo01 != tmpDescAtributo012);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo017 = (string)value;
                                        query = query.Where(r => r.DescAtributo01.Contains(tmpDescAtributo017));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo018 = (string)value;
                                        query = query.Where(r => r.DescAtributo01.StartsWith(tmpDescAtributo018));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo019 = (string)value;
                                        query = query.Where(r => r.DescAtributo01.EndsWith(tmpDescAtributo019));
                                        break;
                                }
                            }
                        }
                    }
                    // Scan for DescAtributo02, with the same two accepted Field texts and the same
                    // position and shape checks as the loops above.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo02" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A DescAtributo02 triple whose value is blank contributes
                                // nothing; other DescAtributo02 triples in the same list are still
                                // applied.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    // Example for DescAtributo02: "%10%" becomes Contains("10"),
                                    // while "10%" becomes StartsWith("10").
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // Each DescAtributo02 triple that reaches a case appends one more
                                // AND condition; two "Contains" triples with "A" and "B" keep only
                                // rows containing both.
                                switch (op)
                                {
                                    case "==":
                                        string tmpDescAtributo021 = (string)value;
                                        query = query.Where(r => r.DescAtributo02 == tmpDescAtributo021);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo022 = (string)value;
                                        query = query.Where(r => r.DescAtributo02 != tmpDescAtributo022);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo027 = (string)value;
                                        query = query.Where(r => r.DescAtributo02.Contains(tmpDescAtributo027));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo028 = (string)value;
                                        query = query.Where(r => r.DescAtributo02.StartsWith(tmpDescAtributo028));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo029 = (string)value;
                                        query = query.Where(r => r.DescAtributo02.EndsWith(tmpDescAtributo029));
                                        break;
                                }
                            }
                        }
                    }
                    // Scan for DescAtributo03. Field texts "DescAtributo03" and '' are accepted,
                    // and its clauses are appended after those of the earlier properties.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo03" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // The blank check comes before the Like rewrite. A value
                                // consisting of just "%" is therefore not blank at this point, and
                                // becomes an empty string only after Replace.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    // For DescAtributo03 a lone "%" satisfies both end checks and
                                    // becomes Contains(""), which under string.Contains semantics
                                    // matches any non-null text.
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // DescAtributo03 dispatch; "Like" never reaches it unchanged
                                // because the rewrite above always replaces it with one of the
                                // three method names.
                                switch (op)
                                {
                                    case "==":
                                        string tmpDescAtributo031 = (string)value;
                                        query = query.Where(r => r.DescAtributo03 == tmpDescAtributo031);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo032 = (string)value;
                                        query = query.Where(r => r.DescAtributo03 != tmpDescAtributo032);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo037 = (string)value;
                                        query = query.Where(r => r.DescAtributo03.Contains(tmpDescAtributo037));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo038 = (string)value;
                                        query = query.Where(r => r.DescAtributo03.StartsWith(tmpDescAtributo038));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo039 = (string)value;
                                        query = query.Where(r => r.DescAtributo03.EndsWith(tmpDescAtributo039));
                                        break;
                                }
                            }
                        }
                    }
                    // Scan for DescAtributo04, accepting "DescAtributo04" or '' as the Field text.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo04" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // DescAtributo04 triples with a blank value are skipped before any
                                // cast, so a null value never reaches the (string) cast below.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    // The DescAtributo04 rewrite tests the trailing character
                                    // first and then the leading one; "%X%" goes to Contains
                                    // before the leading-only branch is considered.
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // For DescAtributo04, an explicit "Contains" operator sent without
                                // percent signs is used as-is, because the rewrite only runs for
                                // "Like".
                                switch (op)
                                {
                                    case "==":
                                        string tmpDescAtributo041 = (string)value;
                                        query = query.Where(r => r.DescAtributo04 == tmpDescAtributo041);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo042 = (string)value;
                                        query = query.Where(r => r.DescAtributo04 != tmpDescAtributo042);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo047 = (string)value;
                                        query = query.Where(r => r.DescAtributo04.Contains(tmpDescAtributo047));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo048 = (string)value;
                                        query = query.Where(r => r.DescAtributo04.StartsWith(tmpDescAtributo048));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo049 = (string)value;
                                        query = query.Where(r => r.DescAtributo04.EndsWith(tmpDescAtributo049));
                                        break;
                                }
                            }
                        }
                    }
                    // Scan for DescAtributo05, accepting "DescAtributo05" or '' as the Field text.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo05" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A blank DescAtributo05 value skips just this triple; continue
                                // does not leave the DescAtributo05 loop.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    // Example for DescAtributo05: "%%" passes both end checks and,
                                    // after Replace, also becomes Contains("").
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // For DescAtributo05, == compares against the captured text
                                // exactly; no trimming or case folding happens in this method.
                                switch (op)
                                {
                                    case "==":
                                        string tmpDescAtributo051 = (string)value;
                                        query = query.Where(r => r.DescAtributo05 == tmpDescAtributo051);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo052 = (string)value;
                                        query = query.Where(r => r.DescAtributo05 != tmpDescAtributo052);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo057 = (string)value;
                                        query = query.Where(r => r.DescAtributo05.Contains(tmpDescAtributo057));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo058 = (string)value;
                                        query = query.Where(r => r.DescAtributo05.StartsWith(tmpDescAtributo058));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo059 = (string)value;
                                        query = query.Where(r => r.DescAtributo05.EndsWith(tmpDescAtributo059));
                                        break;
                                }
                            }
                        }
                    }
                    // Scan for DescAtributo06, accepting "DescAtributo06" or '' as the Field text.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo06" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // An empty DescAtributo06 criterion adds no clause; the property
                                // is then left unconstrained unless another triple names it.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    // For DescAtributo06, "ab%cd" has no leading percent sign, so
                                    // it falls to StartsWith("abcd") after every percent sign is
                                    // removed.
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // DescAtributo06 cases mirror the other text properties; any
                                // operator outside the five labels is dropped without notice.
                                switch (op)
                                {
                                    case "==":
                                        string tmpDescAtributo061 = (string)value;
                                        query = query.Where(r => r.DescAtributo06 == tmpDescAtributo061);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo062 = (string)value;
                                        query = query.Where(r => r.DescAtributo06 != tmpDescAtributo062);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo067 = (string)value;
                                        query = query.Where(r => r.DescAtributo06.Contains(tmpDescAtributo067));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo068 = (string)value;
                                        query = query.Where(r => r.DescAtributo06.StartsWith(tmpDescAtributo068));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo069 = (string)value;
                                        query = query.Where(r => r.DescAtributo06.EndsWith(tmpDescAtributo069));
                                        break;
                                }
                            }
                        }
                    }
                    // Scan for DescAtributo07, accepting "DescAtributo07" or '' as the Field text.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo07" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // As elsewhere, a blank DescAtributo07 value leaves the query
                                // unchanged for this triple.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    // For DescAtributo07, "%x" becomes EndsWith("x") and "x%"
                                    // becomes StartsWith("x").
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // DescAtributo07 clauses are ANDed with everything appended before
                                // them, including clauses from earlier entity-search entries.
                                switch (op)
                                {
                                    case "==":
                                        string tmpDescAtributo071 = (string)value;
                                        query = query.Where(r => r.DescAtributo07 == tmpDescAtributo071);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo072 = (string)value;
                                        query = query.Where(r => r.DescAtributo07 != tmpDescAtributo072);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo077 = (string)value;
                                        query = query.Where(r => r.DescAtributo07.Contains(tmpDescAtributo077));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo078 = (string)value;
                                        query = query.Where(r => r.DescAtributo07.StartsWith(tmpDescAtributo078));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo079 = (string)value;
                                        query = query.Where(r => r.DescAtributo07.EndsWith(tmpDescAtributo079));
                                        break;
                                }
                            }
                        }
                    }
                    // Scan for DescPrdGrupoMercadologico, a text property handled like the
                    // DescAtributo ones and accepting the same '' alternative as its Field text.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescPrdGrupoMercadologico" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A blank DescPrdGrupoMercadologico value adds no clause.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    // The Like rewrite for DescPrdGrupoMercadologico follows the
                                    // same three branches; a pattern with inner percent signs
                                    // loses them all.
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // DescPrdGrupoMercadologico can be matched by text here; the
                                // numeric IdPrdGrupoMercadologico loop further down handles the
                                // identifier form separately.
                                switch (op)
                                {
                                    case "==":
                                        string tmpDescPrdGrupoMercadologico1 = (string)value;
                                        query = query.Where(r => r.DescPrdGrupoMercadologico == tmpDescPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        string tmpDescPrdGrupoMercadologico2 = (string)value;
                                        query = query.Where(r => r.DescPrdGrupoMercadologico != tmpDescPrdGrupoMercadologico2);
                                        break;
                                    case "Contains":
                                        string tmpDescPrdGrupoMercadologico7 = (string)value;
                                        query = query.Where(r => r.DescPrdGrupoMercadologico.Contains(tmpDescPrdGrupoMercadologico7));
                                        break;
                                    case "StartsWith":
                                        string tmpDescPrdGrupoMercadologico8 = (string)value;
                                        query = query.Where(r => r.DescPrdGrupoMercadologico.StartsWith(tmpDescPrdGrupoMercadologico8));
                                        break;
                                    case "EndsWith":
                                        string tmpDescPrdGrupoMercadologico9 = (string)value;
                                        query = query.Where(r => r.DescPrdGrupoMercadologico.EndsWith(tmpDescPrdGrupoMercadologico9));
                                        break;
                                }
                            }
                        }
                    }
                    // First of the Boolean properties. Field text "ExibirNegativos" or "true" is
                    // accepted, and there is no Like handling, so a "Like" operator adds nothing.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirNegativos" || e.Value.ToString() == "true")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null value is skipped here, so the nullable casts below never
                                // receive null through this path.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Booleans only support == and !=; ordering operators such as "<"
                                // reach no case.
                                switch (op)
                                {
                                    case "==":
                                        // Unboxing to bool? requires the value to be a boxed bool.
                                        // The string "true" or a boxed int 1 throws
                                        // InvalidCastException. Example: Operator "==", Value true
                                        // keeps rows whose ExibirNegativos is true.
                                        bool? tmpExibirNegativos1 = (bool?)value;
                                        query = query.Where(r => r.ExibirNegativos == tmpExibirNegativos1);
                                        break;
                                    case "!=":
                                        bool? tmpExibirNegativos2 = (bool?)value;
                                        // With "!=" and true, rows whose ExibirNegativos is false
                                        // pass. Whether rows with a null flag pass depends on the
                                        // provider's null comparison rules.
                                        query = query.Where(r => r.ExibirNegativos != tmpExibirNegativos2);
                                        break;
                                }
                            }
                        }
                    }
                    // Boolean scan for ExibirPositivos, also accepting the Field text "true", with
                    // the same == and != cases as the previous loop.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirPositivos" || e.Value.ToString() == "true")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null ExibirPositivos value skips the triple before the bool?
                                // unboxing.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        // Example: Value false with "==" keeps rows whose
                                        // ExibirPositivos is false; the value must be a boxed
                                        // bool, not text.
                                        bool? tmpExibirPositivos1 = (bool?)value;
                                        query = query.Where(r => r.ExibirPositivos == tmpExibirPositivos1);
                                        break;
                                    case "!=":
                                        bool? tmpExibirPositivos2 = (bool?)value;
                                        query = query.Where(r => r.ExibirPositivos != tmpExibirPositivos2);
                                        break;
                                }
                            }
                        }
                    }
                    // Boolean scan for ExibirZerados, also accepting the Field text "true".
                    // Because the three flag loops run one after another, criteria on all three
                    // flags are ANDed together.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirZerados" || e.Value.ToString() == "true")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null ExibirZerados value is skipped without a clause.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        // For ExibirZerados only a boxed bool unboxes; any other
                                        // runtime type throws InvalidCastException at this cast.
                                        bool? tmpExibirZerados1 = (bool?)value;
                                        query = query.Where(r => r.ExibirZerados == tmpExibirZerados1);
                                        break;
                                    case "!=":
                                        bool? tmpExibirZerados2 = (bool?)value;
                                        query = query.Where(r => r.ExibirZerados != tmpExibirZerados2);
                                        break;
                                }
                            }
                        }
                    }
                    // Integer scan for IdPrdGrupoMercadologico, accepting Field text
                    // "IdPrdGrupoMercadologico" or "0". Numeric properties offer six comparison
                    // operators and no Like handling.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdGrupoMercadologico" || e.Value.ToString() == "0")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null IdPrdGrupoMercadologico value skips the triple; a 0 value
                                // is still tested by IsNullOrEmpty, so whether it passes depends
                                // on that helper.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Unknown operators, including "Like" and "Contains", add nothing
                                // for this integer property.
                                switch (op)
                                {
                                    case "==":
                                        // Unboxing to int? requires a boxed int exactly; a boxed
                                        // long 7 or decimal 7m throws InvalidCastException instead
                                        // of being narrowed.
                                        int? tmpIdPrdGrupoMercadologico1 = (int?)value;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico == tmpIdPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        int? tmpIdPrdGrupoMercadologico2 = (int?)value;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico != tmpIdPrdGrupoMercadologico2);
                                        break;
                                    case "<":
                                        int? tmpIdPrdGrupoMercadologico3 = (int?)value;
                                        // Example: "<" with 5 keeps identifiers 1 to 4. In C#
                                        // lifted-operator terms, a null property compares false,
                                        // so such rows would be dropped; provider translation may
                                        // differ.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico < tmpIdPrdGrupoMercadologico3);
                                        break;
                                    case "<=":
                                        int? tmpIdPrdGrupoMercadologico4 = (int?)value;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico <= tmpIdPrdGrupoMercadologico4);
                                        break;
                                    case ">":
                                        int? tmpIdPrdGrupoMercadologico5 = (int?)value;
                                        // Two triples, ">" 10 and "<=" 20, combine into the range
                                        // 11 to 20, since each adds its own Where.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico > tmpIdPrdGrupoMercadologico5);
                                        break;
                                    case ">=":
                                        int? tmpIdPrdGrupoMercadologico6 = (int?)value;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico >= tmpIdPrdGrupoMercadologico6);
                                        break;
                                }
                            }
                        }
                    }
                    // Boolean scan for InativoDeposito, accepting the Field text "InativoDeposito"
                    // or "STK_DEPOSITO.INATIVO".
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "InativoDeposito" || e.Value.ToString() == "STK_DEPOSITO.INATIVO")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null InativoDeposito value leaves this criterion out of the
                                // query.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        // Example: "==" with true keeps rows whose InativoDeposito
                                        // is true; a boxed int would throw at this unboxing
                                        // instead.
                                        bool? tmpInativoDeposito1 = (bool?)value;
                                        query = query.Where(r => r.InativoDeposito == tmpInativoDeposito1);
                                        break;
                                    case "!=":
                                        bool? tmpInativoDeposito2 = (bool?)value;
                                        query = query.Where(r => r.InativoDeposito != tmpInativoDeposito2);
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal scan for SaldoQtdeEntradaFinalizado, accepting the Field text
                    // "SaldoQtdeEntradaFinalizado" or "0", with the six comparison operators.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtdeEntradaFinalizado" || e.Value.ToString() == "0")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null SaldoQtdeEntradaFinalizado value adds no clause.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        // Unboxing to decimal? requires a boxed decimal. A boxed
                                        // int 3 or double 1.5 throws InvalidCastException, so the
                                        // client must send decimal values for this property.
                                        decimal? tmpSaldoQtdeEntradaFinalizado1 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaFinalizado == tmpSaldoQtdeEntradaFinalizado1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoQtdeEntradaFinalizado2 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaFinalizado != tmpSaldoQtdeEntradaFinalizado2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoQtdeEntradaFinalizado3 = (decimal?)value;
                                        // Example: "<" with 0m keeps rows whose
                                        // SaldoQtdeEntradaFinalizado is negative.
                                        query = query.Where(r => r.SaldoQtdeEntradaFinalizado < tmpSaldoQtdeEntradaFinalizado3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoQtdeEntradaFinalizado4 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaFinalizado <= tmpSaldoQtdeEntradaFinalizado4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoQtdeEntradaFinalizado5 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaFinalizado > tmpSaldoQtdeEntradaFinalizado5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoQtdeEntradaFinalizado6 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaFinalizado >= tmpSaldoQtdeEntradaFinalizado6);
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal scan for SaldoQtdeEntradaPendente, accepting the Field text
                    // "SaldoQtdeEntradaPendente" or "0".
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtdeEntradaPendente" || e.Value.ToString() == "0")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null SaldoQtdeEntradaPendente value skips the triple.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        // Equality on decimals compares values, not
                                        // representations, so 5.0m and 5m select the same rows.
                                        decimal? tmpSaldoQtdeEntradaPendente1 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaPendente == tmpSaldoQtdeEntradaPendente1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoQtdeEntradaPendente2 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaPendente != tmpSaldoQtdeEntradaPendente2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoQtdeEntradaPendente3 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaPendente < tmpSaldoQtdeEntradaPendente3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoQtdeEntradaPendente4 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaPendente <= tmpSaldoQtdeEntradaPendente4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoQtdeEntradaPendente5 = (decimal?)value;
                                        // Example: ">" with 0m keeps rows with a positive
                                        // SaldoQtdeEntradaPendente; 0 itself is excluded, whereas
                                        // ">=" would include it.
                                        query = query.Where(r => r.SaldoQtdeEntradaPendente > tmpSaldoQtdeEntradaPendente5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoQtdeEntradaPendente6 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeEntradaPendente >= tmpSaldoQtdeEntradaPendente6);
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal scan for SaldoQtdeSaidaFinalizado, accepting the Field text
                    // "SaldoQtdeSaidaFinalizado" or "0".
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtdeSaidaFinalizado" || e.Value.ToString() == "0")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null SaldoQtdeSaidaFinalizado value contributes no clause.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        // For SaldoQtdeSaidaFinalizado, a value sent as text such
                                        // as "10" is not parsed; this cast throws
                                        // InvalidCastException.
                                        decimal? tmpSaldoQtdeSaidaFinalizado1 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaFinalizado == tmpSaldoQtdeSaidaFinalizado1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoQtdeSaidaFinalizado2 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaFinalizado != tmpSaldoQtdeSaidaFinalizado2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoQtdeSaidaFinalizado3 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaFinalizado < tmpSaldoQtdeSaidaFinalizado3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoQtdeSaidaFinalizado4 = (decimal?)value;
                                        // Example: "<=" with 100m keeps rows up to and including
                                        // 100.
                                        query = query.Where(r => r.SaldoQtdeSaidaFinalizado <= tmpSaldoQtdeSaidaFinalizado4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoQtdeSaidaFinalizado5 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaFinalizado > tmpSaldoQtdeSaidaFinalizado5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoQtdeSaidaFinalizado6 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaFinalizado >= tmpSaldoQtdeSaidaFinalizado6);
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal scan for SaldoQtdeSaidaPendente, accepting the Field text
                    // "SaldoQtdeSaidaPendente" or "0".
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtdeSaidaPendente" || e.Value.ToString() == "0")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null SaldoQtdeSaidaPendente value skips the triple.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        decimal? tmpSaldoQtdeSaidaPendente1 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaPendente == tmpSaldoQtdeSaidaPendente1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoQtdeSaidaPendente2 = (decimal?)value;
                                        // Example: "!=" with 0m keeps rows whose
                                        // SaldoQtdeSaidaPendente is non-zero; the handling of null
                                        // rows is left to the provider.
                                        query = query.Where(r => r.SaldoQtdeSaidaPendente != tmpSaldoQtdeSaidaPendente2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoQtdeSaidaPendente3 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaPendente < tmpSaldoQtdeSaidaPendente3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoQtdeSaidaPendente4 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaPendente <= tmpSaldoQtdeSaidaPendente4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoQtdeSaidaPendente5 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaPendente > tmpSaldoQtdeSaidaPendente5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoQtdeSaidaPendente6 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeSaidaPendente >= tmpSaldoQtdeSaidaPendente6);
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal scan for SaldoQtdeTotal, accepting the Field text "SaldoQtdeTotal"
                    // or "0".
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtdeTotal" || e.Value.ToString() == "0")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null SaldoQtdeTotal value adds nothing, so the total stays
                                // unconstrained.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        decimal? tmpSaldoQtdeTotal1 = (decimal?)value;
                                        // Example: "==" with 0m keeps rows whose SaldoQtdeTotal is
                                        // exactly zero.
                                        query = query.Where(r => r.SaldoQtdeTotal == tmpSaldoQtdeTotal1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoQtdeTotal2 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeTotal != tmpSaldoQtdeTotal2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoQtdeTotal3 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeTotal < tmpSaldoQtdeTotal3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoQtdeTotal4 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeTotal <= tmpSaldoQtdeTotal4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoQtdeTotal5 = (decimal?)value;
                                        // Pairing ">" 0m with "<=" 100m yields the half-open range
                                        // (0, 100], each bound coming from its own triple.
                                        query = query.Where(r => r.SaldoQtdeTotal > tmpSaldoQtdeTotal5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoQtdeTotal6 = (decimal?)value;
                                        query = query.Where(r => r.SaldoQtdeTotal >= tmpSaldoQtdeTotal6);
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal scan for SaldoTerceiro, accepting the Field text "SaldoTerceiro" or
                    // "STK_SALDO_SKU.SALDO_TERCEIRO".
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoTerceiro" || e.Value.ToString() == "STK_SALDO_SKU.SALDO_TERCEIRO")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null SaldoTerceiro value skips the triple.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        // SaldoTerceiro needs a boxed decimal; a boxed float
                                        // throws InvalidCastException here.
                                        decimal? tmpSaldoTerceiro1 = (decimal?)value;
                                        query = query.Where(r => r.SaldoTerceiro == tmpSaldoTerceiro1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoTerceiro2 = (decimal?)value;
                                        query = query.Where(r => r.SaldoTerceiro != tmpSaldoTerceiro2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoTerceiro3 = (decimal?)value;
                                        query = query.Where(r => r.SaldoTerceiro < tmpSaldoTerceiro3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoTerceiro4 = (decimal?)value;
                                        query = query.Where(r => r.SaldoTerceiro <= tmpSaldoTerceiro4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoTerceiro5 = (decimal?)value;
                                        // Example: ">" with 0m keeps rows with a positive
                                        // SaldoTerceiro.
                                        query = query.Where(r => r.SaldoTerceiro > tmpSaldoTerceiro5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoTerceiro6 = (decimal?)value;
                                        query = query.Where(r => r.SaldoTerceiro >= tmpSaldoTerceiro6);
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal scan for SaldoValorTotal, accepting the Field text "SaldoValorTotal"
                    // or "0".
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoValorTotal" || e.Value.ToString() == "0")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null SaldoValorTotal value adds no clause.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        // Unboxing requires a boxed decimal, as for the quantity
                                        // properties above.
                                        decimal? tmpSaldoValorTotal1 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorTotal == tmpSaldoValorTotal1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoValorTotal2 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorTotal != tmpSaldoValorTotal2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoValorTotal3 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorTotal < tmpSaldoValorTotal3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoValorTotal4 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorTotal <= tmpSaldoValorTotal4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoValorTotal5 = (decimal?)value;
                                        query = query.Where(r => r.SaldoValorTotal > tmpSaldoValorTotal5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoValorTotal6 = (decimal?)value;
                                        // Example: ">=" with 1000m keeps rows whose
                                        // SaldoValorTotal is 1000 or more.
                                        query = query.Where(r => r.SaldoValorTotal >= tmpSaldoValorTotal6);
                                        break;
                                }
                            }
                        }
                    }
                    // Text scan for DescAtributo08, accepting "DescAtributo08" or ''. It comes
                    // after the numeric properties, but since all clauses are ANDed the order does
                    // not change which rows match.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo08" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A blank DescAtributo08 value skips the triple.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    // The Like rewrite for DescAtributo08 matches the other text
                                    // properties; "%abc%" becomes Contains("abc").
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // DescAtributo08 accepts the five text operators; anything else is
                                // ignored.
                                switch (op)
                                {
                                    case "==":
                                        string tmpDescAtributo081 = (string)value;
                                        query = query.Where(r => r.DescAtributo08 == tmpDescAtributo081);
                                        break;
                                    case "!=":
                                        string tmpDescAtributo082 = (string)value;
                                        query = query.Where(r => r.DescAtributo08 != tmpDescAtributo082);
                                        break;
                                    case "Contains":
                                        string tmpDescAtributo087 = (string)value;
                                        query = query.Where(r => r.DescAtributo08.Contains(tmpDescAtributo087));
                                        break;
                                    case "StartsWith":
                                        string tmpDescAtributo088 = (string)value;
                                        query = query.Where(r => r.DescAtributo08.StartsWith(tmpDescAtributo088));
                                        break;
                                    case "EndsWith":
                                        string tmpDescAtributo089 = (string)value;
                                        query = query.Where(r => r.DescAtributo08.EndsWith(tmpDescAtributo089));
                                        break;
                                }
                            }
                        }
                    }
                    // Text scan for CodSkuAdd, accepting "CodSkuAdd" or ''.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSkuAdd" || e.Value.ToString() == "''")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A blank CodSkuAdd value adds no clause.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    // For CodSkuAdd, "A1%" becomes StartsWith("A1") and "%A1"
                                    // becomes EndsWith("A1").
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                switch (op)
                                {
                                    case "==":
                                        // The CodSkuAdd value must already be a string; a numeric
                                        // code sent as a boxed number throws InvalidCastException.
                                        string tmpCodSkuAdd1 = (string)value;
                                        query = query.Where(r => r.CodSkuAdd == tmpCodSkuAdd1);
                                        break;
                                    case "!=":
                                        string tmpCodSkuAdd2 = (string)value;
                                        query = query.Where(r => r.CodSkuAdd != tmpCodSkuAdd2);
                                        break;
                                    case "Contains":
                                        string tmpCodSkuAdd7 = (string)value;
                                        query = query.Where(r => r.CodSkuAdd.Contains(tmpCodSkuAdd7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodSkuAdd8 = (string)value;
                                        query = query.Where(r => r.CodSkuAdd.StartsWith(tmpCodSkuAdd8));
                                        break;
                                    case "EndsWith":
                                        string tmpCodSkuAdd9 = (string)value;
                                        query = query.Where(r => r.CodSkuAdd.EndsWith(tmpCodSkuAdd9));
                                        break;
                                }
                            }
                        }
                    }
                    // Decimal scan for SaldoBloqueado, accepting the Field text "SaldoBloqueado"
                    // or "STK_SALDO_SKU.SALDO_BLOQUEADO". This is the last property handled for an
                    // entry; once it finishes, the outer loop moves to the next StkSaldoSku entry.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoBloqueado" || e.Value.ToString() == "STK_SALDO_SKU.SALDO_BLOQUEADO")))
                    {
                        v = entitySearch.Expressions.IndexOf(item);

                        if (v + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[v + 1].Name == "Operator" && entitySearch.Expressions[v + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[v + 1].Value.ToString();
                                value = entitySearch.Expressions[v + 2].Value;

                                // A null SaldoBloqueado value skips the triple.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (op)
                                {
                                    case "==":
                                        // SaldoBloqueado requires a boxed decimal, like the other
                                        // balance properties.
                                        decimal? tmpSaldoBloqueado1 = (decimal?)value;
                                        query = query.Where(r => r.SaldoBloqueado == tmpSaldoBloqueado1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoBloqueado2 = (decimal?)value;
                                        query = query.Where(r => r.SaldoBloqueado != tmpSaldoBloqueado2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoBloqueado3 = (decimal?)value;
                                        query = query.Where(r => r.SaldoBloqueado < tmpSaldoBloqueado3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoBloqueado4 = (decimal?)value;
                                        query = query.Where(r => r.SaldoBloqueado <= tmpSaldoBloqueado4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoBloqueado5 = (decimal?)value;
                                        // Example: ">" with 0m keeps rows with a positive
                                        // SaldoBloqueado. After this clause the method ends, and
                                        // the caller's query holds every clause appended above.
                                        query = query.Where(r => r.SaldoBloqueado > tmpSaldoBloqueado5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoBloqueado6 = (decimal?)value;
                                        query = query.Where(r => r.SaldoBloqueado >= tmpSaldoBloqueado6);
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
