/*
 * Narrows a query over VResumoVendas_MesAno rows by turning client search criteria into LINQ Where
 * clauses. Each EntitySearch carries a flat Expressions list in which a Field entry naming a
 * column is followed by an Operator entry and then a Value entry. For every search aimed at
 * VResumoVendas_MesAno, one loop per column finds that column's Field entries and checks the two
 * entries after each. It then casts the value to the column's type and appends a Where for the
 * chosen operator. The query is passed by ref, so each appended Where reaches the caller, and all
 * of them combine as a logical AND. Only the MesAno string column takes pattern operators, while
 * the numeric columns take ==, !=, <, <=, > and >=.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        #region Business filters

        /// <summary>
        /// Applies every matching criterion to query in place and returns nothing; the caller keeps
        /// the narrowed query through the ref parameter. Ignore keeps the domain service framework
        /// from publishing this helper as a domain operation. Building Where clauses defers
        /// evaluation, so nothing runs against the data until the caller enumerates query, and a
        /// bad cast surfaces here while a bad comparison surfaces only at enumeration.
        /// </summary>
        [Ignore()]
        private void SetVResumoVendas_MesAnoBusinessFilter(ref System.Linq.IQueryable<VResumoVendas_MesAno> query, System.Collections.Generic.List<EntitySearch> entitySearchList)
        {
           // An empty list leaves query exactly as it came in. A null list is not tested for and
           // would throw at Count. The filtered foreach below would also do nothing for an empty
           // list, so this test only skips setting up the loop.
           if (entitySearchList.Count > 0)
            {
                // These three variables are shared by every column loop below; each loop assigns
                // them before reading them, so nothing left over from one column affects the next.
                int indexOfValue;
                // The @ prefix lets the keyword operator be used as a local name; its text picks
                // the switch case in each column loop.
                String @operator;
                // searchValue stays typed as object because each column casts it to its own type.
                // No query lambda captures it; only the typed locals made from it are captured.
                Object searchValue;
                
                // Searches for other entity names are skipped entirely. Several searches for this
                // entity may appear, and each one adds its own Where clauses to the same query, so
                // their conditions are ANDed. Columns are handled in a fixed order, and because
                // successive Where calls form an AND, that order does not change which rows pass.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_MesAno"))
                {
                    #region Filter DiasVendas

                    // A Field entry holding the property name selects this column. Some columns
                    // below also accept an alternate string listed beside the name.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasVendas")))
                    {
                        // The Field entry's position anchors the triple: the Operator must sit at
                        // the next index and the Value right after it.
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Guards the reads at +1 and +2. With Count 3, a Field at index 0 passes
                        // because 2 < 3, while a Field at index 1 fails because 3 < 3 is false,
                        // and it is skipped without an exception.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            // If the next two entries are not exactly Operator and then Value, the
                            // triple is ignored rather than reported. Criteria in another order
                            // therefore silently apply no filter.
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                // The Operator entry's Value must be non-null because ToString is
                                // called on it directly. Operator texts are compared with ordinal,
                                // case-sensitive string equality in the switch.
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                // The raw value stays boxed until a case casts it, so its runtime
                                // type must already match the column type.
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // When IsNullOrEmpty reports true, this triple adds no filter.
                                // continue moves to the next DiasVendas Field entry, not to the
                                // next column, so a later triple for the same column still
                                // applies.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                // Operator text that matches no case, such as Like on this numeric
                                // column, falls through the switch and leaves query unchanged.
                                switch (@operator)
                                {
                                    // DiasVendas is the only column here cast to a non-nullable
                                    // Int32. Unboxing needs a boxed int: the same number boxed as
                                    // long or decimal throws InvalidCastException.
                                    case "==":
                                        // Each case copies the value into a local declared inside
                                        // the loop, so each loop pass gets a new variable for the
                                        // lambda to capture. If searchValue were captured
                                        // directly, a later assignment in another column loop
                                        // would change this filter before the deferred query runs.
                                        var tmpDiasVendas1 = (Int32)searchValue;
                                        // The result of Where must be assigned back, because Where
                                        // returns a new query and does not change the old one;
                                        // without the assignment the filter would be lost.
                                        query = query.Where(r => r.DiasVendas == tmpDiasVendas1);
                                        break;
                                    // != keeps rows whose DiasVendas differs from the value; with
                                    // value 0 it keeps every row with a nonzero DiasVendas.
                                    case "!=":
                                        var tmpDiasVendas2 = (Int32)searchValue;
                                        // Only one DiasVendas condition comes from each triple;
                                        // exclusion of several values needs several != triples,
                                        // each adding its own Where.
                                        query = query.Where(r => r.DiasVendas != tmpDiasVendas2);
                                        break;
                                    // The ordered cases are strict or inclusive bounds: value 7
                                    // with < keeps DiasVendas 6 and below, while <= also keeps 7.
                                    case "<":
                                        var tmpDiasVendas3 = (Int32)searchValue;
                                        query = query.Where(r => r.DiasVendas < tmpDiasVendas3);
                                        break;
                                    // Inclusive upper bound; combined with a separate >= triple it
                                    // forms a closed range, because both Where calls must hold.
                                    case "<=":
                                        var tmpDiasVendas4 = (Int32)searchValue;
                                        query = query.Where(r => r.DiasVendas <= tmpDiasVendas4);
                                        break;
                                    // If a > 5 triple and a <= 10 triple are both applied, only
                                    // rows with DiasVendas from 6 through 10 remain, since each
                                    // adds another Where.
                                    case ">":
                                        var tmpDiasVendas5 = (Int32)searchValue;
                                        query = query.Where(r => r.DiasVendas > tmpDiasVendas5);
                                        break;
                                    // >= with value 1 keeps every row whose DiasVendas is at least
                                    // 1 and drops zero or negative values.
                                    case ">=":
                                        var tmpDiasVendas6 = (Int32)searchValue;
                                        query = query.Where(r => r.DiasVendas >= tmpDiasVendas6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter IdCatalogo

                    // IdCatalogo is also selected by a Field entry whose text is the
                    // four-character string "null", compared as text and not as a null reference.
                    // Value.ToString() runs only for entries already named Field, because && stops
                    // at a false Name test.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // Each Field entry matched in this inner loop is resolved on its own, so a
                        // search can carry several IdCatalogo triples, and each one adds a
                        // condition.
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Same bounds rule as for DiasVendas: the Field entry must leave room for
                        // two more entries before the list ends.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                // Operator text is read as is; no trimming or case folding
                                // happens, so " == " with spaces matches no case.
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A value flagged by IsNullOrEmpty yields no condition. A blank
                                // criterion therefore widens nothing and narrows nothing; it does
                                // not select rows with a missing IdCatalogo.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // The cast to Int32? accepts a boxed int; any other boxed
                                        // numeric type, a long included, throws
                                        // InvalidCastException.
                                        var tmpIdCatalogo1 = (Int32?)searchValue;
                                        // IdCatalogo is nullable, so == uses lifted equality:
                                        // value 12 keeps only rows whose IdCatalogo is 12, and
                                        // rows with a null IdCatalogo do not match it.
                                        query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
                                        break;
                                    case "!=":
                                        var tmpIdCatalogo2 = (Int32?)searchValue;
                                        // Under C# lifted semantics, null != 12 is true, so when
                                        // evaluated in memory a row with a null IdCatalogo passes
                                        // this test.
                                        query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
                                        break;
                                    case "<":
                                        var tmpIdCatalogo3 = (Int32?)searchValue;
                                        // Under C# lifted comparison, < is false whenever either
                                        // side is null, so rows without an IdCatalogo drop out of
                                        // every ordered comparison when evaluated in memory.
                                        query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
                                        break;
                                    case "<=":
                                        var tmpIdCatalogo4 = (Int32?)searchValue;
                                        query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
                                        break;
                                    case ">":
                                        var tmpIdCatalogo5 = (Int32?)searchValue;
                                        // Value 100 with > keeps IdCatalogo 101 and above; 100
                                        // itself is excluded, unlike with >=.
                                        query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
                                        break;
                                    case ">=":
                                        var tmpIdCatalogo6 = (Int32?)searchValue;
                                        query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter MesAno

                    // MesAno is also selected by a Field text made of two single-quote characters.
                    // Unlike the numeric columns, it supports pattern matching through the Like
                    // rewrite below.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MesAno" || e.Value.ToString() == "''")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // The same triple layout and bounds rule apply to this string column as to
                        // the numeric ones.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // The emptiness test runs before the Like rewrite, so the rewrite
                                // never sees a value that IsNullOrEmpty flags.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                // Like is not a switch case itself. It is rewritten into Contains,
                                // EndsWith or StartsWith, and @operator is replaced so the switch
                                // below picks the matching string case.
                                if (@operator == "Like")
                                {
                                    // ToString turns a value of any type into text, so Like still
                                    // works when the client sends something other than a string.
                                    String searchValueString = searchValue.ToString();
                                    // Wildcards at both ends map to Contains; for example "%12%"
                                    // passes both checks and becomes Contains with "12".
                                    if (searchValueString.Right(1) == "%" && searchValueString.Left(1) == "%")
                                    {
                                        // Replace removes every percent sign, inner ones included,
                                        // so "%1%2%" searches for the contiguous text "12" instead
                                        // of 1 followed later by 2.
                                        searchValueString = searchValueString.Replace("%", "");
                                        @operator = "Contains";
                                    }
                                    else if (searchValueString.Left(1) == "%")
                                    {
                                        // Only a leading wildcard maps to EndsWith, so "%12" keeps
                                        // MesAno values that end in 12.
                                        searchValueString = searchValueString.Replace("%", "");
                                        @operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other Like value lands here, including one with no
                                        // percent sign at all, so Like "12" behaves as StartsWith
                                        // "12", not as exact equality.
                                        searchValueString = searchValueString.Replace("%", "");
                                        @operator = "StartsWith";
                                    }
                                    // Writing the stripped string back means the string cases
                                    // below always cast a real string after a Like rewrite.
                                    searchValue = searchValueString;
                                }

                                // This column has only ==, !=, Contains, StartsWith and EndsWith;
                                // <, <=, > and >= fall through and add no filter. A client may
                                // send Contains, StartsWith or EndsWith directly, and then percent
                                // signs are not stripped but passed on as part of the search text.
                                switch (@operator)
                                {
                                    case "==":
                                        // The String cast throws InvalidCastException for a
                                        // non-string value that skipped the Like rewrite, such as
                                        // a boxed number sent with ==.
                                        var tmpMesAno1 = (String)searchValue;
                                        // Equality compares the whole value: "12" does not match a
                                        // longer MesAno that only contains 12.
                                        query = query.Where(r => r.MesAno == tmpMesAno1);
                                        break;
                                    case "!=":
                                        var tmpMesAno2 = (String)searchValue;
                                        // != keeps rows whose MesAno differs from the whole text
                                        // given; it never treats percent signs as wildcards.
                                        query = query.Where(r => r.MesAno != tmpMesAno2);
                                        break;
                                    case "Contains":
                                        var tmpMesAno7 = (String)searchValue;
                                        // Contains keeps rows with the text anywhere in MesAno;
                                        // "12" matches whether 12 appears at the start, middle or
                                        // end.
                                        query = query.Where(r => r.MesAno.Contains(tmpMesAno7));
                                        break;
                                    case "StartsWith":
                                        var tmpMesAno8 = (String)searchValue;
                                        // StartsWith is what a plain Like value with a trailing or
                                        // no wildcard becomes, so "12%" and "12" both keep values
                                        // beginning with 12.
                                        query = query.Where(r => r.MesAno.StartsWith(tmpMesAno8));
                                        break;
                                    case "EndsWith":
                                        var tmpMesAno9 = (String)searchValue;
                                        // EndsWith comes only from a Like value that starts with a
                                        // percent sign and does not end with one, or from EndsWith
                                        // sent directly.
                                        query = query.Where(r => r.MesAno.EndsWith(tmpMesAno9));
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter OutrosValores

                    // OutrosValores has no alternate Field text; only its exact property name
                    // selects it, with case-sensitive matching, so "outrosvalores" adds no filter.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OutrosValores")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // A Field entry at the last or second-to-last index cannot form a full
                        // triple and is passed over.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // As in every column loop, continue skips only this triple; other
                                // OutrosValores triples in the same search are still read.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // Decimal? unboxing requires a boxed decimal: a boxed int
                                        // 5 or double 5.0 throws InvalidCastException rather than
                                        // becoming 5m. Every column after MesAno uses this same
                                        // cast.
                                        var tmpOutrosValores1 = (Decimal?)searchValue;
                                        // A null OutrosValores never equals a non-null value, so
                                        // == 0 keeps rows holding zero but not rows where the
                                        // column is null.
                                        query = query.Where(r => r.OutrosValores == tmpOutrosValores1);
                                        break;
                                    case "!=":
                                        var tmpOutrosValores2 = (Decimal?)searchValue;
                                        // Under C# lifted semantics, a null OutrosValores is
                                        // unequal to any non-null value, so in memory such rows
                                        // pass != 0.
                                        query = query.Where(r => r.OutrosValores != tmpOutrosValores2);
                                        break;
                                    case "<":
                                        var tmpOutrosValores3 = (Decimal?)searchValue;
                                        // Value 10.5m with < keeps 10.49 and below; 10.5 itself
                                        // needs <= to be kept.
                                        query = query.Where(r => r.OutrosValores < tmpOutrosValores3);
                                        break;
                                    case "<=":
                                        var tmpOutrosValores4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.OutrosValores <= tmpOutrosValores4);
                                        break;
                                    case ">":
                                        var tmpOutrosValores5 = (Decimal?)searchValue;
                                        // Decimal comparison is exact, so > 0 drops a row holding
                                        // exactly 0.00 even though its scale differs from 0.
                                        query = query.Where(r => r.OutrosValores > tmpOutrosValores5);
                                        break;
                                    case ">=":
                                        var tmpOutrosValores6 = (Decimal?)searchValue;
                                        query = query.Where(r => r.OutrosValores >= tmpOutrosValores6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter Participacao

                    // Participacao repeats the triple lookup with its own property and Decimal?
                    // cast, and accepts no alternate Field text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // With Expressions holding a Field, an Operator and a Value at indexes 4,
                        // 5 and 6 of a seven-entry list, 6 < 7 passes and all three are read.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A flagged value skips the triple without touching query, so
                                // sending an empty Participacao box imposes no limit.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                // An operator such as Contains is not offered for this column and
                                // falls through without effect.
                                switch (@operator)
                                {
                                    case "==":
                                        // Value 0.5m with == keeps only rows whose Participacao is
                                        // exactly 0.5; 0.50 also matches because decimal equality
                                        // ignores trailing zeros.
                                        var tmpParticipacao1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                    case "!=":
                                        var tmpParticipacao2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                    case "<":
                                        var tmpParticipacao3 = (Decimal?)searchValue;
                                        // Rows with a null Participacao fail every ordered
                                        // comparison under C# lifted semantics, so a < bound does
                                        // not pull them in.
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                    case "<=":
                                        var tmpParticipacao4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                    case ">":
                                        var tmpParticipacao5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                    case ">=":
                                        var tmpParticipacao6 = (Decimal?)searchValue;
                                        // Value 0.25m with >= keeps 0.25 and above; pairing it
                                        // with a separate <= 0.75m triple keeps the range 0.25
                                        // through 0.75.
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter PecasPorAtendimento

                    // PecasPorAtendimento is matched by its exact property name alone and filtered
                    // with the same Decimal? operators.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Skipping short tails here prevents an ArgumentOutOfRangeException from
                        // the +1 and +2 indexers.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            // The entry names are compared exactly, so a lowercase operator or
                            // value name breaks the triple and it is ignored.
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // Only a value that IsNullOrEmpty does not flag reaches the cast
                                // below.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // The value must arrive boxed as decimal; a client that
                                        // serializes 2 as an int makes this cast throw.
                                        var tmpPecasPorAtendimento1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1);
                                        break;
                                    case "!=":
                                        var tmpPecasPorAtendimento2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2);
                                        break;
                                    case "<":
                                        var tmpPecasPorAtendimento3 = (Decimal?)searchValue;
                                        // Value 2m with < keeps rows with PecasPorAtendimento
                                        // below 2, such as 1.99, and drops 2 itself.
                                        query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3);
                                        break;
                                    case "<=":
                                        var tmpPecasPorAtendimento4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4);
                                        break;
                                    case ">":
                                        var tmpPecasPorAtendimento5 = (Decimal?)searchValue;
                                        // Value 1.5m with > keeps 1.51 and above; a null column
                                        // value fails the comparison under lifted semantics.
                                        query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5);
                                        break;
                                    case ">=":
                                        var tmpPecasPorAtendimento6 = (Decimal?)searchValue;
                                        query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter PrecoMedio

                    // PrecoMedio accepts no alternate Field text; a criterion written with any
                    // other spelling of the column adds no condition.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Same bounds check as the other columns, run for each PrecoMedio Field
                        // entry separately.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // Skipped triples leave any earlier PrecoMedio conditions in
                                // place, since those Where clauses are already attached to query.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        var tmpPrecoMedio1 = (Decimal?)searchValue;
                                        // Exact decimal equality: value 19.9m keeps 19.90 but not
                                        // 19.899.
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                        break;
                                    case "!=":
                                        var tmpPrecoMedio2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                        break;
                                    case "<":
                                        var tmpPrecoMedio3 = (Decimal?)searchValue;
                                        // < and <= differ only at the boundary: value 50m with <
                                        // drops a row at exactly 50, while <= keeps it.
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                        break;
                                    case "<=":
                                        var tmpPrecoMedio4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                        break;
                                    case ">":
                                        var tmpPrecoMedio5 = (Decimal?)searchValue;
                                        // Each new Where narrows the same query further; applying
                                        // > 10m after < 5m leaves no rows, because both conditions
                                        // must hold.
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                        break;
                                    case ">=":
                                        var tmpPrecoMedio6 = (Decimal?)searchValue;
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter QtdeCupomDevolucao

                    // QtdeCupomDevolucao is selected by its property name only and uses the shared
                    // Decimal? operator set.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomDevolucao")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Triples are found by position, so inserting another entry between a
                        // Field and its Operator makes that triple unreadable.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A flagged value here does not stop the later columns; only this
                                // triple is skipped.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // The cast runs when the case is chosen, before any data
                                        // is read, so an InvalidCastException here stops the whole
                                        // method at this triple.
                                        var tmpQtdeCupomDevolucao1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeCupomDevolucao == tmpQtdeCupomDevolucao1);
                                        break;
                                    case "!=":
                                        var tmpQtdeCupomDevolucao2 = (Decimal?)searchValue;
                                        // != 0 in memory keeps nonzero rows and, under lifted
                                        // semantics, rows where QtdeCupomDevolucao is null.
                                        query = query.Where(r => r.QtdeCupomDevolucao != tmpQtdeCupomDevolucao2);
                                        break;
                                    case "<":
                                        var tmpQtdeCupomDevolucao3 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeCupomDevolucao < tmpQtdeCupomDevolucao3);
                                        break;
                                    case "<=":
                                        var tmpQtdeCupomDevolucao4 = (Decimal?)searchValue;
                                        // Value 3m with <= keeps 3 and below; a separate >= 1m
                                        // triple would narrow this to the range 1 through 3.
                                        query = query.Where(r => r.QtdeCupomDevolucao <= tmpQtdeCupomDevolucao4);
                                        break;
                                    case ">":
                                        var tmpQtdeCupomDevolucao5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeCupomDevolucao > tmpQtdeCupomDevolucao5);
                                        break;
                                    case ">=":
                                        var tmpQtdeCupomDevolucao6 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeCupomDevolucao >= tmpQtdeCupomDevolucao6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter QtdeCupomVenda

                    // QtdeCupomVenda has no alternate Field text and follows the same triple rules
                    // as the columns above.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVenda")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // A Field at index 0 of a two-entry list fails 2 < 2 and adds nothing.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A skipped value leaves earlier QtdeCupomVenda conditions in
                                // force and moves on to the next Field entry for this column.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        var tmpQtdeCupomVenda1 = (Decimal?)searchValue;
                                        // Value 10m with == keeps only rows whose QtdeCupomVenda
                                        // equals 10; null rows never match.
                                        query = query.Where(r => r.QtdeCupomVenda == tmpQtdeCupomVenda1);
                                        break;
                                    case "!=":
                                        var tmpQtdeCupomVenda2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeCupomVenda != tmpQtdeCupomVenda2);
                                        break;
                                    case "<":
                                        var tmpQtdeCupomVenda3 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeCupomVenda < tmpQtdeCupomVenda3);
                                        break;
                                    case "<=":
                                        var tmpQtdeCupomVenda4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeCupomVenda <= tmpQtdeCupomVenda4);
                                        break;
                                    case ">":
                                        var tmpQtdeCupomVenda5 = (Decimal?)searchValue;
                                        // > 0m drops rows whose QtdeCupomVenda is zero and, under
                                        // lifted comparison, rows where it is null.
                                        query = query.Where(r => r.QtdeCupomVenda > tmpQtdeCupomVenda5);
                                        break;
                                    case ">=":
                                        var tmpQtdeCupomVenda6 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeCupomVenda >= tmpQtdeCupomVenda6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter QtdeItemCartaoPresente

                    // QtdeItemCartaoPresente is selected either by its property name or by the
                    // alternate Field text listed beside it; both texts lead to the same filter.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemCartaoPresente" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // The alternate text goes through the same bounds and layout checks as the
                        // property name.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A flagged value adds no condition for either Field text.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // The alternate Field text changes only how the column is
                                        // found; the value still has to be a boxed decimal.
                                        var tmpQtdeItemCartaoPresente1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemCartaoPresente == tmpQtdeItemCartaoPresente1);
                                        break;
                                    case "!=":
                                        var tmpQtdeItemCartaoPresente2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemCartaoPresente != tmpQtdeItemCartaoPresente2);
                                        break;
                                    case "<":
                                        var tmpQtdeItemCartaoPresente3 = (Decimal?)searchValue;
                                        // Value 1m with < keeps rows below 1 and drops rows
                                        // holding exactly 1.
                                        query = query.Where(r => r.QtdeItemCartaoPresente < tmpQtdeItemCartaoPresente3);
                                        break;
                                    case "<=":
                                        var tmpQtdeItemCartaoPresente4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemCartaoPresente <= tmpQtdeItemCartaoPresente4);
                                        break;
                                    case ">":
                                        var tmpQtdeItemCartaoPresente5 = (Decimal?)searchValue;
                                        // Ordered comparisons here follow lifted semantics, so a
                                        // null QtdeItemCartaoPresente passes none of them in
                                        // memory.
                                        query = query.Where(r => r.QtdeItemCartaoPresente > tmpQtdeItemCartaoPresente5);
                                        break;
                                    case ">=":
                                        var tmpQtdeItemCartaoPresente6 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemCartaoPresente >= tmpQtdeItemCartaoPresente6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter QtdeItemDevolucao

                    // QtdeItemDevolucao also accepts its listed alternate Field text; a search may
                    // mix both spellings, and each triple adds its own Where.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemDevolucao" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Position arithmetic is the same for either spelling of the Field text.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // continue here skips only this triple and keeps looping over the
                                // remaining QtdeItemDevolucao Field entries.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // == with value 0m keeps rows whose QtdeItemDevolucao is
                                        // exactly zero.
                                        var tmpQtdeItemDevolucao1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemDevolucao == tmpQtdeItemDevolucao1);
                                        break;
                                    case "!=":
                                        var tmpQtdeItemDevolucao2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemDevolucao != tmpQtdeItemDevolucao2);
                                        break;
                                    case "<":
                                        var tmpQtdeItemDevolucao3 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemDevolucao < tmpQtdeItemDevolucao3);
                                        break;
                                    case "<=":
                                        var tmpQtdeItemDevolucao4 = (Decimal?)searchValue;
                                        // <= 2m keeps 2 and below; pairing it with >= 1m leaves
                                        // rows from 1 through 2.
                                        query = query.Where(r => r.QtdeItemDevolucao <= tmpQtdeItemDevolucao4);
                                        break;
                                    case ">":
                                        var tmpQtdeItemDevolucao5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemDevolucao > tmpQtdeItemDevolucao5);
                                        break;
                                    case ">=":
                                        var tmpQtdeItemDevolucao6 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemDevolucao >= tmpQtdeItemDevolucao6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter QtdeItemValeOmni

                    // QtdeItemValeOmni matches its property name or the alternate Field text
                    // beside it.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemValeOmni" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Without this check, a Field placed last in Expressions would make the +1
                        // read throw.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // As elsewhere, a value IsNullOrEmpty flags yields no filter and
                                // no exception.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // A boxed int sent for this column throws
                                        // InvalidCastException here; the value must already be a
                                        // decimal.
                                        var tmpQtdeItemValeOmni1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemValeOmni == tmpQtdeItemValeOmni1);
                                        break;
                                    case "!=":
                                        var tmpQtdeItemValeOmni2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemValeOmni != tmpQtdeItemValeOmni2);
                                        break;
                                    case "<":
                                        var tmpQtdeItemValeOmni3 = (Decimal?)searchValue;
                                        // Value 5m with < keeps 4.99 and below.
                                        query = query.Where(r => r.QtdeItemValeOmni < tmpQtdeItemValeOmni3);
                                        break;
                                    case "<=":
                                        var tmpQtdeItemValeOmni4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemValeOmni <= tmpQtdeItemValeOmni4);
                                        break;
                                    case ">":
                                        var tmpQtdeItemValeOmni5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemValeOmni > tmpQtdeItemValeOmni5);
                                        break;
                                    case ">=":
                                        var tmpQtdeItemValeOmni6 = (Decimal?)searchValue;
                                        // >= 5m keeps 5 and above; null rows fail it under lifted
                                        // semantics.
                                        query = query.Where(r => r.QtdeItemValeOmni >= tmpQtdeItemValeOmni6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter QtdeItemVenda

                    // QtdeItemVenda matches its property name or the listed alternate Field text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVenda" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // The same guard keeps the +1 and +2 reads inside the list for each
                        // matched Field entry.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // Empty criteria are dropped here before any cast is tried.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        var tmpQtdeItemVenda1 = (Decimal?)searchValue;
                                        // == uses exact decimal equality, so 3m matches 3.0 and
                                        // 3.00 but not 3.01.
                                        query = query.Where(r => r.QtdeItemVenda == tmpQtdeItemVenda1);
                                        break;
                                    case "!=":
                                        var tmpQtdeItemVenda2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVenda != tmpQtdeItemVenda2);
                                        break;
                                    case "<":
                                        var tmpQtdeItemVenda3 = (Decimal?)searchValue;
                                        // Value 10m with < keeps rows below 10; combining with a
                                        // separate > 2m triple keeps values strictly between 2 and
                                        // 10.
                                        query = query.Where(r => r.QtdeItemVenda < tmpQtdeItemVenda3);
                                        break;
                                    case "<=":
                                        var tmpQtdeItemVenda4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVenda <= tmpQtdeItemVenda4);
                                        break;
                                    case ">":
                                        var tmpQtdeItemVenda5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVenda > tmpQtdeItemVenda5);
                                        break;
                                    case ">=":
                                        var tmpQtdeItemVenda6 = (Decimal?)searchValue;
                                        // >= 1m keeps rows with at least 1 and drops zero,
                                        // negative and null values.
                                        query = query.Where(r => r.QtdeItemVenda >= tmpQtdeItemVenda6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter QtdeItemVendaMenosDevolucao

                    // QtdeItemVendaMenosDevolucao matches its property name or the listed
                    // alternate Field text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVendaMenosDevolucao" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Each Field entry found for this column is checked on its own before its
                        // triple is read.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A flagged value moves on to the next Field entry for this column
                                // without adding a condition.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // Decimal? unboxing: the value must be boxed as decimal,
                                        // or the cast throws.
                                        var tmpQtdeItemVendaMenosDevolucao1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao == tmpQtdeItemVendaMenosDevolucao1);
                                        break;
                                    case "!=":
                                        var tmpQtdeItemVendaMenosDevolucao2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao != tmpQtdeItemVendaMenosDevolucao2);
                                        break;
                                    case "<":
                                        var tmpQtdeItemVendaMenosDevolucao3 = (Decimal?)searchValue;
                                        // < 0m keeps rows whose QtdeItemVendaMenosDevolucao is
                                        // negative and drops zero.
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao < tmpQtdeItemVendaMenosDevolucao3);
                                        break;
                                    case "<=":
                                        var tmpQtdeItemVendaMenosDevolucao4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao <= tmpQtdeItemVendaMenosDevolucao4);
                                        break;
                                    case ">":
                                        var tmpQtdeItemVendaMenosDevolucao5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao > tmpQtdeItemVendaMenosDevolucao5);
                                        break;
                                    case ">=":
                                        var tmpQtdeItemVendaMenosDevolucao6 = (Decimal?)searchValue;
                                        // >= 0m keeps zero and positive values, leaving out
                                        // negatives and, under lifted comparison, nulls.
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao >= tmpQtdeItemVendaMenosDevolucao6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter QtdeItemVendaVolumeMenosDevolucaoVolume

                    // QtdeItemVendaVolumeMenosDevolucaoVolume matches its property name or the
                    // listed alternate Field text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVendaVolumeMenosDevolucaoVolume" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // The long name changes nothing about the layout: Operator and Value must
                        // follow the Field entry directly.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // Skipping here leaves earlier Where clauses on query as they
                                // were.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // The cast has the same precondition as every Decimal?
                                        // column: a boxed decimal.
                                        var tmpQtdeItemVendaVolumeMenosDevolucaoVolume1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume == tmpQtdeItemVendaVolumeMenosDevolucaoVolume1);
                                        break;
                                    case "!=":
                                        var tmpQtdeItemVendaVolumeMenosDevolucaoVolume2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume != tmpQtdeItemVendaVolumeMenosDevolucaoVolume2);
                                        break;
                                    case "<":
                                        var tmpQtdeItemVendaVolumeMenosDevolucaoVolume3 = (Decimal?)searchValue;
                                        // Value 1m with < keeps values below 1, including 0.5 and
                                        // negatives.
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume < tmpQtdeItemVendaVolumeMenosDevolucaoVolume3);
                                        break;
                                    case "<=":
                                        var tmpQtdeItemVendaVolumeMenosDevolucaoVolume4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume <= tmpQtdeItemVendaVolumeMenosDevolucaoVolume4);
                                        break;
                                    case ">":
                                        var tmpQtdeItemVendaVolumeMenosDevolucaoVolume5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume > tmpQtdeItemVendaVolumeMenosDevolucaoVolume5);
                                        break;
                                    case ">=":
                                        var tmpQtdeItemVendaVolumeMenosDevolucaoVolume6 = (Decimal?)searchValue;
                                        // >= 1m keeps values of 1 and above.
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume >= tmpQtdeItemVendaVolumeMenosDevolucaoVolume6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter TicketMedio

                    // TicketMedio has no alternate Field text; only its exact property name
                    // selects it.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // The bounds test is repeated for each TicketMedio Field entry, so one
                        // malformed entry does not stop the others.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // An empty TicketMedio criterion adds nothing and leaves the other
                                // columns' filters untouched.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // Exact equality: value 99.9m keeps only rows whose
                                        // TicketMedio equals 99.9.
                                        var tmpTicketMedio1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.TicketMedio == tmpTicketMedio1);
                                        break;
                                    case "!=":
                                        var tmpTicketMedio2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.TicketMedio != tmpTicketMedio2);
                                        break;
                                    case "<":
                                        var tmpTicketMedio3 = (Decimal?)searchValue;
                                        // < 100m keeps 99.99 and below and drops exactly 100.
                                        query = query.Where(r => r.TicketMedio < tmpTicketMedio3);
                                        break;
                                    case "<=":
                                        var tmpTicketMedio4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.TicketMedio <= tmpTicketMedio4);
                                        break;
                                    case ">":
                                        var tmpTicketMedio5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.TicketMedio > tmpTicketMedio5);
                                        break;
                                    case ">=":
                                        var tmpTicketMedio6 = (Decimal?)searchValue;
                                        // >= 100m keeps 100 and above; a separate <= 200m triple
                                        // makes a closed range from 100 through 200.
                                        query = query.Where(r => r.TicketMedio >= tmpTicketMedio6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter ValorBrutoVenda

                    // ValorBrutoVenda matches its property name or the listed alternate Field
                    // text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoVenda" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Both spellings go through this same bounds check.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A flagged value means no ValorBrutoVenda condition from this
                                // triple.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // The value must be boxed as decimal; a boxed double such
                                        // as 1000.0 throws here instead of converting.
                                        var tmpValorBrutoVenda1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorBrutoVenda == tmpValorBrutoVenda1);
                                        break;
                                    case "!=":
                                        var tmpValorBrutoVenda2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorBrutoVenda != tmpValorBrutoVenda2);
                                        break;
                                    case "<":
                                        var tmpValorBrutoVenda3 = (Decimal?)searchValue;
                                        // Value 1000m with < keeps rows below 1000.
                                        query = query.Where(r => r.ValorBrutoVenda < tmpValorBrutoVenda3);
                                        break;
                                    case "<=":
                                        var tmpValorBrutoVenda4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorBrutoVenda <= tmpValorBrutoVenda4);
                                        break;
                                    case ">":
                                        var tmpValorBrutoVenda5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorBrutoVenda > tmpValorBrutoVenda5);
                                        break;
                                    case ">=":
                                        var tmpValorBrutoVenda6 = (Decimal?)searchValue;
                                        // >= 1000m keeps rows of 1000 and above; under lifted
                                        // comparison null rows never pass.
                                        query = query.Where(r => r.ValorBrutoVenda >= tmpValorBrutoVenda6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter ValorCartaoPresente

                    // ValorCartaoPresente matches its property name or the listed alternate Field
                    // text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorCartaoPresente" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // A triple cut short at the end of the list is ignored, not reported.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A skipped triple leaves query as it was for this column.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // Decimal? cast; the same boxed-decimal precondition as
                                        // the columns above.
                                        var tmpValorCartaoPresente1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorCartaoPresente == tmpValorCartaoPresente1);
                                        break;
                                    case "!=":
                                        var tmpValorCartaoPresente2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorCartaoPresente != tmpValorCartaoPresente2);
                                        break;
                                    case "<":
                                        var tmpValorCartaoPresente3 = (Decimal?)searchValue;
                                        // < 0.01m keeps rows whose ValorCartaoPresente is zero or
                                        // negative.
                                        query = query.Where(r => r.ValorCartaoPresente < tmpValorCartaoPresente3);
                                        break;
                                    case "<=":
                                        var tmpValorCartaoPresente4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorCartaoPresente <= tmpValorCartaoPresente4);
                                        break;
                                    case ">":
                                        var tmpValorCartaoPresente5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorCartaoPresente > tmpValorCartaoPresente5);
                                        break;
                                    case ">=":
                                        var tmpValorCartaoPresente6 = (Decimal?)searchValue;
                                        // >= 0.01m keeps rows with any positive amount of at least
                                        // one hundredth.
                                        query = query.Where(r => r.ValorCartaoPresente >= tmpValorCartaoPresente6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter ValorDescontoItem

                    // ValorDescontoItem matches its property name or the listed alternate Field
                    // text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescontoItem" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Same position rule: the Operator at +1 and the Value at +2 must both
                        // exist.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // An empty criterion adds no discount filter.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // == 0m keeps rows whose ValorDescontoItem is exactly
                                        // zero; null rows do not match.
                                        var tmpValorDescontoItem1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDescontoItem == tmpValorDescontoItem1);
                                        break;
                                    case "!=":
                                        var tmpValorDescontoItem2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDescontoItem != tmpValorDescontoItem2);
                                        break;
                                    case "<":
                                        var tmpValorDescontoItem3 = (Decimal?)searchValue;
                                        // Value 5m with < keeps rows below 5.
                                        query = query.Where(r => r.ValorDescontoItem < tmpValorDescontoItem3);
                                        break;
                                    case "<=":
                                        var tmpValorDescontoItem4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDescontoItem <= tmpValorDescontoItem4);
                                        break;
                                    case ">":
                                        var tmpValorDescontoItem5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDescontoItem > tmpValorDescontoItem5);
                                        break;
                                    case ">=":
                                        var tmpValorDescontoItem6 = (Decimal?)searchValue;
                                        // >= 5m keeps 5 and above; combined with <= 20m it keeps
                                        // the range 5 through 20.
                                        query = query.Where(r => r.ValorDescontoItem >= tmpValorDescontoItem6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter ValorDescontoSubtotalRateio

                    // ValorDescontoSubtotalRateio matches its property name or the listed
                    // alternate Field text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescontoSubtotalRateio" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // The guard prevents an out-of-range read when a Field entry sits near the
                        // end of Expressions.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // Empty values skip the triple without any cast.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // The value must be a boxed decimal for the Decimal? cast
                                        // to succeed.
                                        var tmpValorDescontoSubtotalRateio1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio == tmpValorDescontoSubtotalRateio1);
                                        break;
                                    case "!=":
                                        var tmpValorDescontoSubtotalRateio2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio != tmpValorDescontoSubtotalRateio2);
                                        break;
                                    case "<":
                                        var tmpValorDescontoSubtotalRateio3 = (Decimal?)searchValue;
                                        // < 0m keeps negative ValorDescontoSubtotalRateio values
                                        // only.
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio < tmpValorDescontoSubtotalRateio3);
                                        break;
                                    case "<=":
                                        var tmpValorDescontoSubtotalRateio4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio <= tmpValorDescontoSubtotalRateio4);
                                        break;
                                    case ">":
                                        var tmpValorDescontoSubtotalRateio5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio > tmpValorDescontoSubtotalRateio5);
                                        break;
                                    case ">=":
                                        var tmpValorDescontoSubtotalRateio6 = (Decimal?)searchValue;
                                        // >= 0m keeps zero and positive values.
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio >= tmpValorDescontoSubtotalRateio6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter ValorDevolucao

                    // ValorDevolucao matches its property name or the listed alternate Field text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDevolucao" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Same triple-bounds check, run for each ValorDevolucao Field entry.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A flagged value adds no condition for this column.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // Exact decimal equality on ValorDevolucao; null rows
                                        // never match.
                                        var tmpValorDevolucao1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDevolucao == tmpValorDevolucao1);
                                        break;
                                    case "!=":
                                        var tmpValorDevolucao2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDevolucao != tmpValorDevolucao2);
                                        break;
                                    case "<":
                                        var tmpValorDevolucao3 = (Decimal?)searchValue;
                                        // < 50m keeps rows below 50.
                                        query = query.Where(r => r.ValorDevolucao < tmpValorDevolucao3);
                                        break;
                                    case "<=":
                                        var tmpValorDevolucao4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDevolucao <= tmpValorDevolucao4);
                                        break;
                                    case ">":
                                        var tmpValorDevolucao5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorDevolucao > tmpValorDevolucao5);
                                        break;
                                    case ">=":
                                        var tmpValorDevolucao6 = (Decimal?)searchValue;
                                        // >= 50m keeps rows of 50 and above.
                                        query = query.Where(r => r.ValorDevolucao >= tmpValorDevolucao6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter ValorLiquidoVenda

                    // ValorLiquidoVenda matches its property name or the listed alternate Field
                    // text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoVenda" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // A Field entry at index 8 of a ten-entry list passes because 10 < 10 is
                        // false only for index 8 + 2 = 10; index 7 passes with 9 < 10, while index
                        // 8 is skipped.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A blank criterion leaves ValorLiquidoVenda unfiltered.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // The Decimal? cast throws on any boxed type other than
                                        // decimal.
                                        var tmpValorLiquidoVenda1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorLiquidoVenda == tmpValorLiquidoVenda1);
                                        break;
                                    case "!=":
                                        var tmpValorLiquidoVenda2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorLiquidoVenda != tmpValorLiquidoVenda2);
                                        break;
                                    case "<":
                                        var tmpValorLiquidoVenda3 = (Decimal?)searchValue;
                                        // Value 200m with < keeps rows below 200.
                                        query = query.Where(r => r.ValorLiquidoVenda < tmpValorLiquidoVenda3);
                                        break;
                                    case "<=":
                                        var tmpValorLiquidoVenda4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorLiquidoVenda <= tmpValorLiquidoVenda4);
                                        break;
                                    case ">":
                                        var tmpValorLiquidoVenda5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorLiquidoVenda > tmpValorLiquidoVenda5);
                                        break;
                                    case ">=":
                                        var tmpValorLiquidoVenda6 = (Decimal?)searchValue;
                                        // >= 200m keeps 200 and above; a separate < 500m triple
                                        // narrows this to values from 200 up to but not including
                                        // 500.
                                        query = query.Where(r => r.ValorLiquidoVenda >= tmpValorLiquidoVenda6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter ValorLiquidoVendaMenosDevolucao

                    // ValorLiquidoVendaMenosDevolucao matches its property name or the listed
                    // alternate Field text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoVendaMenosDevolucao" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // Same bounds rule as every column loop.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A flagged value skips only this triple.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // == uses exact decimal equality on
                                        // ValorLiquidoVendaMenosDevolucao.
                                        var tmpValorLiquidoVendaMenosDevolucao1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao == tmpValorLiquidoVendaMenosDevolucao1);
                                        break;
                                    case "!=":
                                        var tmpValorLiquidoVendaMenosDevolucao2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao != tmpValorLiquidoVendaMenosDevolucao2);
                                        break;
                                    case "<":
                                        var tmpValorLiquidoVendaMenosDevolucao3 = (Decimal?)searchValue;
                                        // < 0m keeps only rows where the value is negative.
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao < tmpValorLiquidoVendaMenosDevolucao3);
                                        break;
                                    case "<=":
                                        var tmpValorLiquidoVendaMenosDevolucao4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao <= tmpValorLiquidoVendaMenosDevolucao4);
                                        break;
                                    case ">":
                                        var tmpValorLiquidoVendaMenosDevolucao5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao > tmpValorLiquidoVendaMenosDevolucao5);
                                        break;
                                    case ">=":
                                        var tmpValorLiquidoVendaMenosDevolucao6 = (Decimal?)searchValue;
                                        // >= 0m keeps zero and positive values.
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao >= tmpValorLiquidoVendaMenosDevolucao6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Filter ValorValeOmni

                    // ValorValeOmni is the last column handled; it matches its property name or
                    // the listed alternate Field text.
                    foreach (var operatorRange in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorValeOmni" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_VALE_OMNI")))
                    {
                        indexOfValue = entitySearch.Expressions.IndexOf(operatorRange);

                        // The bounds check guards the +1 and +2 reads for this column too.
                        if (indexOfValue + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfValue + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOfValue + 2].Name == "Value")
                            {
                                @operator = entitySearch.Expressions[indexOfValue + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[indexOfValue + 2].Value;

                                // A flagged value adds no ValorValeOmni condition.
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (@operator)
                                {
                                    case "==":
                                        // Decimal? cast with the boxed-decimal precondition shared
                                        // by all columns after MesAno.
                                        var tmpValorValeOmni1 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorValeOmni == tmpValorValeOmni1);
                                        break;
                                    case "!=":
                                        var tmpValorValeOmni2 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorValeOmni != tmpValorValeOmni2);
                                        break;
                                    case "<":
                                        var tmpValorValeOmni3 = (Decimal?)searchValue;
                                        // Value 10m with < keeps rows below 10.
                                        query = query.Where(r => r.ValorValeOmni < tmpValorValeOmni3);
                                        break;
                                    case "<=":
                                        var tmpValorValeOmni4 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorValeOmni <= tmpValorValeOmni4);
                                        break;
                                    case ">":
                                        var tmpValorValeOmni5 = (Decimal?)searchValue;
                                        query = query.Where(r => r.ValorValeOmni > tmpValorValeOmni5);
                                        break;
                                    case ">=":
                                        var tmpValorValeOmni6 = (Decimal?)searchValue;
                                        // >= 10m keeps 10 and above. After this column the loop
                                        // moves to the next matching EntitySearch, adding its
                                        // conditions to the same query.
                                        query = query.Where(r => r.ValorValeOmni >= tmpValorValeOmni6);
                                        break;
                                }
                            }
                        }
                    }

                    #endregion
                }
            }
        }

        #endregion
    }
}
