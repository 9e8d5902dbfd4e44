//<MigrationNamespace>Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber</MigrationNamespace>
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
    public partial class ConsultaAnaliticaContaReceberDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Narrows a query over FinReceberAnalitico rows by turning flat search descriptors into
        /// LINQ Where clauses, and hands the narrowed query back through the ref parameter. Each
        /// EntitySearch for this entity holds a flat list of expressions where a Field entry should
        /// be followed by an Operator entry and then a Value entry; for each Field entry naming a
        /// known property, the method reads the two entries after it and appends one Where per
        /// usable triple. Decimal properties take six comparison operators, the single bool
        /// property takes == and !=, and string properties take ==, != and Like, which is rewritten
        /// to Contains, StartsWith or EndsWith depending on where the percent signs sit. Because
        /// every filter is one more Where on the same query, all matched triples combine with AND,
        /// while a triple with an unlisted operator, a broken layout or an empty value adds no
        /// filter.
        /// </summary>
        [IgnoreAttribute]
        private void SetFinReceberAnaliticoBusinessFilter(ref IQueryable<FinReceberAnalitico> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query exactly as the caller passed it. The list itself must
            // not be null, because Count is read straight away with no null check.
            if (entitySearchList.Count > 0)
            {
                // Position of the current Field entry inside its group's expression list; the
                // matching Operator and Value entries are expected at posField + 1 and posField +
                // 2.
                int posField;
                // Operator text as sent in the Operator entry, such as "==", "<=" or "Like"; the
                // string blocks overwrite it with a method name when they rewrite a Like pattern.
                string oper;
                // Raw value object, overwritten for each triple. Each case copies it into its own
                // local before building the lambda, because the IQueryable is deferred and reads
                // captured variables only when it is run; a lambda that captured val itself would
                // make every earlier filter use whatever value was read last.
                object val;

                // Only search groups whose EntityName is this entity are handled; groups for other
                // entities in the same list are ignored. ToList takes a snapshot of the matching
                // groups before the loop starts.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "FinReceberAnalitico").ToList<EntitySearch>())
                {
                    // Selects this group's Field entries that target ValorTotalAberto, comparing
                    // the entry's Value text against the property name and also against the second
                    // literal in the condition. Every Field entry in the group needs a non-null
                    // Value, since ToString is called on it while filtering.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalAberto" || e.Value.ToString() == "0")).ToList<EntitySearchExpression>())
                    {
                        // Finds the Field entry's index so its neighbours can be read by position.
                        // In a group laid out as Field, Operator, Value, Field, Operator, Value,
                        // the second Field sits at 3 and its Operator and Value at 4 and 5.
                        posField = es.Expressions.IndexOf(ese);
                        // Both following entries must exist. With three entries and posField 0,
                        // the test 0 + 2 < 3 passes; a Field entry in the last or second-to-last
                        // slot is skipped instead of indexing past the end.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // The layout is checked by entry name, so a Field followed by anything
                            // other than Operator and then Value adds no filter.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                // The Operator entry's Value must not be null, because ToString is
                                // called on it.
                                oper = es.Expressions[posField + 1].Value.ToString();
                                // val stays an object here; its runtime type decides whether the
                                // cast in the chosen case succeeds.
                                val = es.Expressions[posField + 2].Value;

                                // A value that IsNullOrEmpty reports as null or empty is skipped,
                                // so a blank search value never filters on this field.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Operators not listed below, including Like, fall out of the
                                    // switch and leave the query unchanged for this triple.
                                    switch (oper)
                                    {
                                        case "==":
                                            // Unboxing to decimal? only works when val holds a
                                            // boxed decimal; a boxed int, a double or a numeric
                                            // string throws InvalidCastException at this line.
                                            decimal? tmpValorTotalAberto1 = (decimal?)val; 
                                            // Under C# lifted-operator rules, a row with a null
                                            // ValorTotalAberto is never equal to a non-null search
                                            // value.
                                            query = query.Where(r => r.ValorTotalAberto == tmpValorTotalAberto1);
                                            break;
                                        case "!=":
                                            // Same cast precondition as the equality case: val
                                            // must be a boxed decimal.
                                            decimal? tmpValorTotalAberto2 = (decimal?)val; 
                                            // Inverse filter. Under C# lifted rules, null != 100
                                            // is true, so rows with no ValorTotalAberto count as
                                            // different from the value.
                                            query = query.Where(r => r.ValorTotalAberto != tmpValorTotalAberto2);
                                            break;
                                        case "<":
                                            decimal? tmpValorTotalAberto3 = (decimal?)val; 
                                            // Strictly below the value. With val 100, a row at
                                            // 99.99 passes and a row at 100 does not; a null
                                            // column never passes a lifted comparison.
                                            query = query.Where(r => r.ValorTotalAberto < tmpValorTotalAberto3);
                                            break;
                                        case "<=":
                                            decimal? tmpValorTotalAberto4 = (decimal?)val; 
                                            // Inclusive upper bound. Combined with a second triple
                                            // using >= 100 on the same field, the two stacked
                                            // Where calls keep rows from 100 to 500 when this
                                            // value is 500.
                                            query = query.Where(r => r.ValorTotalAberto <= tmpValorTotalAberto4);
                                            break;
                                        case ">":
                                            decimal? tmpValorTotalAberto5 = (decimal?)val; 
                                            // Strictly above the value: with val 0, a row at 0.01
                                            // passes and a row at 0 is excluded.
                                            query = query.Where(r => r.ValorTotalAberto > tmpValorTotalAberto5);
                                            break;
                                        case ">=":
                                            decimal? tmpValorTotalAberto6 = (decimal?)val; 
                                            // Inclusive lower bound; a row equal to the value
                                            // passes.
                                            query = query.Where(r => r.ValorTotalAberto >= tmpValorTotalAberto6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Same Field, Operator and Value handling for ValorTotalBaixado. Any filter
                    // added here stacks on the ValorTotalAberto filters already applied, so a row
                    // must satisfy both.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalBaixado" || e.Value.ToString() == "0")).ToList<EntitySearchExpression>())
                    {
                        // The position of the Field entry anchors the reads of the next two
                        // entries.
                        posField = es.Expressions.IndexOf(ese);
                        // Guards against a Field entry too close to the end of the list to have an
                        // Operator and a Value after it.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Any other layout adds nothing for this entry.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values add no filter for ValorTotalBaixado.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Only the six comparison operators below act on this decimal
                                    // column; anything else, Like included, is ignored.
                                    switch (oper)
                                    {
                                        case "==":
                                            // val must be a boxed decimal; any other boxed numeric
                                            // type fails the unboxing.
                                            decimal? tmpValorTotalBaixado1 = (decimal?)val; 
                                            // Exact decimal equality, so 10.5 matches 10.50 but
                                            // not 10.499.
                                            query = query.Where(r => r.ValorTotalBaixado == tmpValorTotalBaixado1);
                                            break;
                                        case "!=":
                                            decimal? tmpValorTotalBaixado2 = (decimal?)val; 
                                            // Keeps every row whose ValorTotalBaixado differs from
                                            // the value, including rows where it is null under C#
                                            // semantics.
                                            query = query.Where(r => r.ValorTotalBaixado != tmpValorTotalBaixado2);
                                            break;
                                        case "<":
                                            decimal? tmpValorTotalBaixado3 = (decimal?)val; 
                                            // With val 50, rows below 50 pass and null values are
                                            // dropped.
                                            query = query.Where(r => r.ValorTotalBaixado < tmpValorTotalBaixado3);
                                            break;
                                        case "<=":
                                            decimal? tmpValorTotalBaixado4 = (decimal?)val; 
                                            // Upper bound including the value itself.
                                            query = query.Where(r => r.ValorTotalBaixado <= tmpValorTotalBaixado4);
                                            break;
                                        case ">":
                                            decimal? tmpValorTotalBaixado5 = (decimal?)val; 
                                            // Lower bound excluding the value itself.
                                            query = query.Where(r => r.ValorTotalBaixado > tmpValorTotalBaixado5);
                                            break;
                                        case ">=":
                                            decimal? tmpValorTotalBaixado6 = (decimal?)val; 
                                            // Lower bound including the value itself.
                                            query = query.Where(r => r.ValorTotalBaixado >= tmpValorTotalBaixado6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Handles ValorTotalDoc in the same way. Repeating a triple for this field
                    // narrows further: "== 200" and "!= 200" together leave no rows.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalDoc" || e.Value.ToString() == "0")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry; its Operator and Value follow directly after
                        // it.
                        posField = es.Expressions.IndexOf(ese);
                        // Skips Field entries lacking room for both followers.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Requires the exact Operator then Value order after the Field entry.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // An empty value adds no filter.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Unlisted operators add no filter to ValorTotalDoc.
                                    switch (oper)
                                    {
                                        case "==":
                                            // Throws InvalidCastException unless val is a boxed
                                            // decimal.
                                            decimal? tmpValorTotalDoc1 = (decimal?)val; 
                                            // Equality against ValorTotalDoc; rows whose column is
                                            // null never match a non-null value.
                                            query = query.Where(r => r.ValorTotalDoc == tmpValorTotalDoc1);
                                            break;
                                        case "!=":
                                            decimal? tmpValorTotalDoc2 = (decimal?)val; 
                                            // Inequality under lifted rules; a null column counts
                                            // as different.
                                            query = query.Where(r => r.ValorTotalDoc != tmpValorTotalDoc2);
                                            break;
                                        case "<":
                                            decimal? tmpValorTotalDoc3 = (decimal?)val; 
                                            // Strict upper bound on ValorTotalDoc.
                                            query = query.Where(r => r.ValorTotalDoc < tmpValorTotalDoc3);
                                            break;
                                        case "<=":
                                            decimal? tmpValorTotalDoc4 = (decimal?)val; 
                                            // Inclusive upper bound on ValorTotalDoc.
                                            query = query.Where(r => r.ValorTotalDoc <= tmpValorTotalDoc4);
                                            break;
                                        case ">":
                                            decimal? tmpValorTotalDoc5 = (decimal?)val; 
                                            // Strict lower bound on ValorTotalDoc.
                                            query = query.Where(r => r.ValorTotalDoc > tmpValorTotalDoc5);
                                            break;
                                        case ">=":
                                            decimal? tmpValorTotalDoc6 = (decimal?)val; 
                                            // Inclusive lower bound on ValorTotalDoc.
                                            query = query.Where(r => r.ValorTotalDoc >= tmpValorTotalDoc6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // ValorTotalLiquido follows the same decimal pattern, and its condition uses
                    // the same alternative literal as the other decimal blocks.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalLiquido" || e.Value.ToString() == "0")).ToList<EntitySearchExpression>())
                    {
                        // Field entry position, used as the base for the two reads below.
                        posField = es.Expressions.IndexOf(ese);
                        // Needs two more entries after the Field entry.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Checks that the two entries after the Field entry are named Operator
                            // and Value.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Nothing is filtered when the value is blank.
                                if (!val.IsNullOrEmpty())
                                {
                                    // The six comparison operators are the only ones applied here.
                                    switch (oper)
                                    {
                                        case "==":
                                            // Same unboxing precondition: a boxed decimal.
                                            decimal? tmpValorTotalLiquido1 = (decimal?)val; 
                                            // Equality on ValorTotalLiquido.
                                            query = query.Where(r => r.ValorTotalLiquido == tmpValorTotalLiquido1);
                                            break;
                                        case "!=":
                                            decimal? tmpValorTotalLiquido2 = (decimal?)val; 
                                            // Inequality on ValorTotalLiquido, with null rows kept
                                            // under C# semantics.
                                            query = query.Where(r => r.ValorTotalLiquido != tmpValorTotalLiquido2);
                                            break;
                                        case "<":
                                            decimal? tmpValorTotalLiquido3 = (decimal?)val; 
                                            // With val 0, this keeps only rows with a negative
                                            // ValorTotalLiquido.
                                            query = query.Where(r => r.ValorTotalLiquido < tmpValorTotalLiquido3);
                                            break;
                                        case "<=":
                                            decimal? tmpValorTotalLiquido4 = (decimal?)val; 
                                            // Inclusive upper bound on ValorTotalLiquido.
                                            query = query.Where(r => r.ValorTotalLiquido <= tmpValorTotalLiquido4);
                                            break;
                                        case ">":
                                            decimal? tmpValorTotalLiquido5 = (decimal?)val; 
                                            // Strict lower bound on ValorTotalLiquido; with val 0
                                            // only positive values pass.
                                            query = query.Where(r => r.ValorTotalLiquido > tmpValorTotalLiquido5);
                                            break;
                                        case ">=":
                                            decimal? tmpValorTotalLiquido6 = (decimal?)val; 
                                            // Inclusive lower bound on ValorTotalLiquido.
                                            query = query.Where(r => r.ValorTotalLiquido >= tmpValorTotalLiquido6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Same decimal handling for ValorTotalTaxaAdmCartoes. This is the last decimal
                    // block before the string blocks; ValorTotalCancelado is handled further down
                    // with the same pattern.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalTaxaAdmCartoes" || e.Value.ToString() == "0")).ToList<EntitySearchExpression>())
                    {
                        // Field entry index for this triple.
                        posField = es.Expressions.IndexOf(ese);
                        // A Field entry with fewer than two entries after it is passed over.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Checks the Operator and Value names before reading their values.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values skip this field.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Any operator other than the six below leaves
                                    // ValorTotalTaxaAdmCartoes unfiltered.
                                    switch (oper)
                                    {
                                        case "==":
                                            // val must unbox to decimal?.
                                            decimal? tmpValorTotalTaxaAdmCartoes1 = (decimal?)val; 
                                            // Exact match on ValorTotalTaxaAdmCartoes.
                                            query = query.Where(r => r.ValorTotalTaxaAdmCartoes == tmpValorTotalTaxaAdmCartoes1);
                                            break;
                                        case "!=":
                                            decimal? tmpValorTotalTaxaAdmCartoes2 = (decimal?)val; 
                                            // Rows whose ValorTotalTaxaAdmCartoes differs from the
                                            // value, null included under lifted rules.
                                            query = query.Where(r => r.ValorTotalTaxaAdmCartoes != tmpValorTotalTaxaAdmCartoes2);
                                            break;
                                        case "<":
                                            decimal? tmpValorTotalTaxaAdmCartoes3 = (decimal?)val; 
                                            // Strict upper bound; a row at exactly the value is
                                            // excluded.
                                            query = query.Where(r => r.ValorTotalTaxaAdmCartoes < tmpValorTotalTaxaAdmCartoes3);
                                            break;
                                        case "<=":
                                            decimal? tmpValorTotalTaxaAdmCartoes4 = (decimal?)val; 
                                            // Inclusive upper bound.
                                            query = query.Where(r => r.ValorTotalTaxaAdmCartoes <= tmpValorTotalTaxaAdmCartoes4);
                                            break;
                                        case ">":
                                            decimal? tmpValorTotalTaxaAdmCartoes5 = (decimal?)val; 
                                            // Strict lower bound; with val 0, a row at zero is
                                            // excluded.
                                            query = query.Where(r => r.ValorTotalTaxaAdmCartoes > tmpValorTotalTaxaAdmCartoes5);
                                            break;
                                        case ">=":
                                            decimal? tmpValorTotalTaxaAdmCartoes6 = (decimal?)val; 
                                            // Inclusive lower bound.
                                            query = query.Where(r => r.ValorTotalTaxaAdmCartoes >= tmpValorTotalTaxaAdmCartoes6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // First string block, for TotalQTParcelas. The condition also accepts the long
                    // second literal, compared verbatim as text against the Field entry's Value,
                    // so that exact text selects this block too.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalQTParcelas" || e.Value.ToString() == "((FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA) = 0 ? '' : FIN_RECEBER_ANALITICO.PARCELA.ToString().PadLeft(3,'0') + '/' + FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA.ToString().PadLeft(3,'0'))")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry; the Operator and Value follow it.
                        posField = es.Expressions.IndexOf(ese);
                        // Requires room for the Operator and Value entries.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Only an exact Field, Operator, Value sequence is used.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                // For string fields, val may be rewritten below when the operator
                                // is Like.
                                val = es.Expressions[posField + 2].Value;

                                // Blank values add no filter, so an empty Like pattern never
                                // reaches the rewrite.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Like is the only operator that is rewritten. The pattern's
                                    // percent signs decide which string method the switch below
                                    // will use, and the oper variable is overwritten with that
                                    // method's name.
                                    if (oper == "Like")
                                    {
                                        // Like patterns are handled as text whatever the boxed
                                        // type of val.
                                        string strParamLike = val.ToString();
                                        // Percent signs at both ends give Contains: when Right(1)
                                        // and Left(1) both return "%", as for "%12%", the search
                                        // becomes Contains("12").
                                        if (strParamLike.Right(1) == "%" && strParamLike.Left(1) == "%")
                                        {
                                            // Replace strips every percent sign, not only the
                                            // outer ones, so a pattern such as "%0%1%" searches
                                            // for the substring "01".
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "Contains";
                                        }

                                        else if (strParamLike.Left(1) == "%")
                                        {
                                            // A leading percent sign alone gives EndsWith, so
                                            // "%012" keeps values ending in "012".
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "EndsWith";
                                        }

                                        else
                                        {
                                            // Every other Like pattern, with a trailing percent
                                            // sign or none at all, becomes StartsWith, so "003%"
                                            // and "003" both keep values starting with "003".
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "StartsWith";
                                        }

                                        // The stripped pattern replaces val, so the string cases
                                        // below read it without percent signs.
                                        val = strParamLike;
                                    }
                                    // Only these five operators act on TotalQTParcelas; a
                                    // comparison such as "<" on this string field adds no filter.
                                    switch (oper)
                                    {
                                        case "==":
                                            // A plain string cast: val must already be a string,
                                            // and a boxed number here throws InvalidCastException.
                                            string tmpTotalQTParcelas1 = (string)val; 
                                            // Exact whole-value equality; no pattern handling
                                            // applies to ==.
                                            query = query.Where(r => r.TotalQTParcelas == tmpTotalQTParcelas1);
                                            break;
                                        case "!=":
                                            string tmpTotalQTParcelas2 = (string)val; 
                                            // Keeps rows whose TotalQTParcelas differs from the
                                            // text.
                                            query = query.Where(r => r.TotalQTParcelas != tmpTotalQTParcelas2);
                                            break;
                                        case "Contains":
                                            // The pattern here is the Like text with its percent
                                            // signs removed.
                                            string tmpTotalQTParcelas7 = (string)val;
                                            // Substring match on TotalQTParcelas.
                                            query = query.Where(r => r.TotalQTParcelas.Contains(tmpTotalQTParcelas7));
                                            break;
                                        case "StartsWith":
                                            string tmpTotalQTParcelas8 = (string)val;
                                            // Prefix match, also reached by a Like pattern that
                                            // has no percent signs at all.
                                            query = query.Where(r => r.TotalQTParcelas.StartsWith(tmpTotalQTParcelas8));
                                            break;
                                        case "EndsWith":
                                            string tmpTotalQTParcelas9 = (string)val;
                                            // Suffix match, reached only by a Like pattern that
                                            // begins with a percent sign but does not end with
                                            // one.
                                            query = query.Where(r => r.TotalQTParcelas.EndsWith(tmpTotalQTParcelas9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // String handling for IdCodTefBandeira. Its condition also accepts the literal
                    // text null as a Field value. The filters stack on every numeric and string
                    // filter already applied.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCodTefBandeira" || e.Value.ToString() == "null")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry for this triple.
                        posField = es.Expressions.IndexOf(ese);
                        // Skips Field entries with no room for an Operator and a Value after them.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Confirms the Operator and Value layout.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values add no filter to IdCodTefBandeira.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Rewrites a Like operator on IdCodTefBandeira into a string
                                    // method name.
                                    if (oper == "Like")
                                    {
                                        string strParamLike = val.ToString();
                                        // A lone "%" has the same first and last character, so it
                                        // also takes this branch and becomes Contains with an
                                        // empty string.
                                        if (strParamLike.Right(1) == "%" && strParamLike.Left(1) == "%")
                                        {
                                            // All percent signs are removed from the pattern.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "Contains";
                                        }

                                        else if (strParamLike.Left(1) == "%")
                                        {
                                            // A leading percent sign only gives EndsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "EndsWith";
                                        }

                                        else
                                        {
                                            // A trailing percent sign, or none, gives StartsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "StartsWith";
                                        }

                                        // The cleaned pattern becomes the value compared below.
                                        val = strParamLike;
                                    }
                                    // Five string operators are recognised here; others are
                                    // ignored.
                                    switch (oper)
                                    {
                                        case "==":
                                            // val must be a string at this point.
                                            string tmpIdCodTefBandeira1 = (string)val; 
                                            // Exact equality on IdCodTefBandeira.
                                            query = query.Where(r => r.IdCodTefBandeira == tmpIdCodTefBandeira1);
                                            break;
                                        case "!=":
                                            string tmpIdCodTefBandeira2 = (string)val; 
                                            // Inequality on IdCodTefBandeira.
                                            query = query.Where(r => r.IdCodTefBandeira != tmpIdCodTefBandeira2);
                                            break;
                                        case "Contains":
                                            string tmpIdCodTefBandeira7 = (string)val;
                                            // Substring match built from a "%text%" Like pattern.
                                            query = query.Where(r => r.IdCodTefBandeira.Contains(tmpIdCodTefBandeira7));
                                            break;
                                        case "StartsWith":
                                            string tmpIdCodTefBandeira8 = (string)val;
                                            // Prefix match built from a Like pattern without a
                                            // leading percent sign.
                                            query = query.Where(r => r.IdCodTefBandeira.StartsWith(tmpIdCodTefBandeira8));
                                            break;
                                        case "EndsWith":
                                            string tmpIdCodTefBandeira9 = (string)val;
                                            // Suffix match built from a "%text" Like pattern.
                                            query = query.Where(r => r.IdCodTefBandeira.EndsWith(tmpIdCodTefBandeira9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Same string handling for LxCodTefRede, also matching the literal text null
                    // as a Field value.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxCodTefRede" || e.Value.ToString() == "null")).ToList<EntitySearchExpression>())
                    {
                        // Position of the Field entry.
                        posField = es.Expressions.IndexOf(ese);
                        // Needs two entries after the Field entry.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Checks the layout before reading.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values skip LxCodTefRede.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Like on LxCodTefRede is rewritten the same way as for the
                                    // other string fields.
                                    if (oper == "Like")
                                    {
                                        string strParamLike = val.ToString();
                                        // Percent signs at both ends select Contains.
                                        if (strParamLike.Right(1) == "%" && strParamLike.Left(1) == "%")
                                        {
                                            // Every percent sign is dropped, inner ones included.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "Contains";
                                        }

                                        else if (strParamLike.Left(1) == "%")
                                        {
                                            // A leading-only percent sign selects EndsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "EndsWith";
                                        }

                                        else
                                        {
                                            // The fallback selects StartsWith, which also covers a
                                            // pattern with no percent signs.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "StartsWith";
                                        }

                                        // The stripped text replaces the original pattern.
                                        val = strParamLike;
                                    }
                                    // Unlisted operators leave LxCodTefRede unfiltered.
                                    switch (oper)
                                    {
                                        case "==":
                                            // Cast to string; other types throw.
                                            string tmpLxCodTefRede1 = (string)val; 
                                            // Exact match on LxCodTefRede.
                                            query = query.Where(r => r.LxCodTefRede == tmpLxCodTefRede1);
                                            break;
                                        case "!=":
                                            string tmpLxCodTefRede2 = (string)val; 
                                            // Rows whose LxCodTefRede differs from the text.
                                            query = query.Where(r => r.LxCodTefRede != tmpLxCodTefRede2);
                                            break;
                                        case "Contains":
                                            string tmpLxCodTefRede7 = (string)val;
                                            // Substring match on LxCodTefRede.
                                            query = query.Where(r => r.LxCodTefRede.Contains(tmpLxCodTefRede7));
                                            break;
                                        case "StartsWith":
                                            string tmpLxCodTefRede8 = (string)val;
                                            // Prefix match on LxCodTefRede.
                                            query = query.Where(r => r.LxCodTefRede.StartsWith(tmpLxCodTefRede8));
                                            break;
                                        case "EndsWith":
                                            string tmpLxCodTefRede9 = (string)val;
                                            // Suffix match on LxCodTefRede.
                                            query = query.Where(r => r.LxCodTefRede.EndsWith(tmpLxCodTefRede9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // String handling for StatusCCVenda, also matching the literal text null as a
                    // Field value.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "StatusCCVenda" || e.Value.ToString() == "null")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry.
                        posField = es.Expressions.IndexOf(ese);
                        // Skips a Field entry that lacks both followers.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Layout check for Operator and Value.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values add no StatusCCVenda filter.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Like rewrite for StatusCCVenda.
                                    if (oper == "Like")
                                    {
                                        string strParamLike = val.ToString();
                                        // "%A%" becomes Contains("A").
                                        if (strParamLike.Right(1) == "%" && strParamLike.Left(1) == "%")
                                        {
                                            // Strips all percent signs.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "Contains";
                                        }

                                        else if (strParamLike.Left(1) == "%")
                                        {
                                            // "%A" becomes EndsWith("A").
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "EndsWith";
                                        }

                                        else
                                        {
                                            // "A%" and "A" both become StartsWith("A").
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "StartsWith";
                                        }

                                        // The cleaned pattern is used from here on.
                                        val = strParamLike;
                                    }
                                    // Only the five string operators act here.
                                    switch (oper)
                                    {
                                        case "==":
                                            // val must be a string.
                                            string tmpStatusCCVenda1 = (string)val; 
                                            // Exact status match.
                                            query = query.Where(r => r.StatusCCVenda == tmpStatusCCVenda1);
                                            break;
                                        case "!=":
                                            string tmpStatusCCVenda2 = (string)val; 
                                            // Excludes one status value.
                                            query = query.Where(r => r.StatusCCVenda != tmpStatusCCVenda2);
                                            break;
                                        case "Contains":
                                            string tmpStatusCCVenda7 = (string)val;
                                            // Substring match on StatusCCVenda.
                                            query = query.Where(r => r.StatusCCVenda.Contains(tmpStatusCCVenda7));
                                            break;
                                        case "StartsWith":
                                            string tmpStatusCCVenda8 = (string)val;
                                            // Prefix match on StatusCCVenda.
                                            query = query.Where(r => r.StatusCCVenda.StartsWith(tmpStatusCCVenda8));
                                            break;
                                        case "EndsWith":
                                            string tmpStatusCCVenda9 = (string)val;
                                            // Suffix match on StatusCCVenda.
                                            query = query.Where(r => r.StatusCCVenda.EndsWith(tmpStatusCCVenda9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Same string handling for StatusCCFinanceiro, so a single search can filter
                    // both status columns with AND.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "StatusCCFinanceiro" || e.Value.ToString() == "null")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry.
                        posField = es.Expressions.IndexOf(ese);
                        // Requires both follower entries.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Checks the Operator and Value names.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values add no filter.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Like on StatusCCFinanceiro is rewritten as for the other
                                    // string fields.
                                    if (oper == "Like")
                                    {
                                        string strParamLike = val.ToString();
                                        // Percent signs at both ends select Contains.
                                        if (strParamLike.Right(1) == "%" && strParamLike.Left(1) == "%")
                                        {
                                            // Removes every percent sign.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "Contains";
                                        }

                                        else if (strParamLike.Left(1) == "%")
                                        {
                                            // A leading-only percent sign selects EndsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "EndsWith";
                                        }

                                        else
                                        {
                                            // Any other pattern selects StartsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "StartsWith";
                                        }

                                        // val now holds the stripped pattern.
                                        val = strParamLike;
                                    }
                                    // Recognised string operators only.
                                    switch (oper)
                                    {
                                        case "==":
                                            // val must be a string.
                                            string tmpStatusCCFinanceiro1 = (string)val; 
                                            // Exact match on StatusCCFinanceiro.
                                            query = query.Where(r => r.StatusCCFinanceiro == tmpStatusCCFinanceiro1);
                                            break;
                                        case "!=":
                                            string tmpStatusCCFinanceiro2 = (string)val; 
                                            // Inequality on StatusCCFinanceiro.
                                            query = query.Where(r => r.StatusCCFinanceiro != tmpStatusCCFinanceiro2);
                                            break;
                                        case "Contains":
                                            string tmpStatusCCFinanceiro7 = (string)val;
                                            // Substring match on StatusCCFinanceiro.
                                            query = query.Where(r => r.StatusCCFinanceiro.Contains(tmpStatusCCFinanceiro7));
                                            break;
                                        case "StartsWith":
                                            string tmpStatusCCFinanceiro8 = (string)val;
                                            // Prefix match on StatusCCFinanceiro.
                                            query = query.Where(r => r.StatusCCFinanceiro.StartsWith(tmpStatusCCFinanceiro8));
                                            break;
                                        case "EndsWith":
                                            string tmpStatusCCFinanceiro9 = (string)val;
                                            // Suffix match on StatusCCFinanceiro.
                                            query = query.Where(r => r.StatusCCFinanceiro.EndsWith(tmpStatusCCFinanceiro9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // The only bool field. Its condition also accepts the literal text true as a
                    // Field value, and only == and != are applied.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaNaoCancelado" || e.Value.ToString() == "true")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry.
                        posField = es.Expressions.IndexOf(ese);
                        // Skips a Field entry without two followers.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Layout check for Operator and Value.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values add no filter here either.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Like and the ordering operators have no case here, so they
                                    // are ignored.
                                    switch (oper)
                                    {
                                        case "==":
                                            // Unboxing needs a boxed bool; a string such as "true"
                                            // in the Value entry throws InvalidCastException.
                                            bool tmpIndicaNaoCancelado1 = (bool)val; 
                                            // With val true, keeps only rows where
                                            // IndicaNaoCancelado is true.
                                            query = query.Where(r => r.IndicaNaoCancelado == tmpIndicaNaoCancelado1);
                                            break;
                                        case "!=":
                                            bool tmpIndicaNaoCancelado2 = (bool)val; 
                                            // With val true, keeps rows where IndicaNaoCancelado
                                            // is false.
                                            query = query.Where(r => r.IndicaNaoCancelado != tmpIndicaNaoCancelado2);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // String handling for CodAdmCartao, also matching the literal text null as a
                    // Field value.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAdmCartao" || e.Value.ToString() == "null")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry.
                        posField = es.Expressions.IndexOf(ese);
                        // Requires room for the Operator and Value entries.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Layout check.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values skip CodAdmCartao.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Like on CodAdmCartao is rewritten to a string method name.
                                    if (oper == "Like")
                                    {
                                        string strParamLike = val.ToString();
                                        // Both ends "%" gives Contains.
                                        if (strParamLike.Right(1) == "%" && strParamLike.Left(1) == "%")
                                        {
                                            // Strips every percent sign.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "Contains";
                                        }

                                        else if (strParamLike.Left(1) == "%")
                                        {
                                            // A leading "%" only gives EndsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "EndsWith";
                                        }

                                        else
                                        {
                                            // Otherwise StartsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "StartsWith";
                                        }

                                        // The stripped pattern replaces val.
                                        val = strParamLike;
                                    }
                                    // Five string operators are handled.
                                    switch (oper)
                                    {
                                        case "==":
                                            // val must be a string.
                                            string tmpCodAdmCartao1 = (string)val; 
                                            // Exact code match.
                                            query = query.Where(r => r.CodAdmCartao == tmpCodAdmCartao1);
                                            break;
                                        case "!=":
                                            string tmpCodAdmCartao2 = (string)val; 
                                            // Excludes one CodAdmCartao value.
                                            query = query.Where(r => r.CodAdmCartao != tmpCodAdmCartao2);
                                            break;
                                        case "Contains":
                                            string tmpCodAdmCartao7 = (string)val;
                                            // Substring match on CodAdmCartao.
                                            query = query.Where(r => r.CodAdmCartao.Contains(tmpCodAdmCartao7));
                                            break;
                                        case "StartsWith":
                                            string tmpCodAdmCartao8 = (string)val;
                                            // Prefix match on CodAdmCartao.
                                            query = query.Where(r => r.CodAdmCartao.StartsWith(tmpCodAdmCartao8));
                                            break;
                                        case "EndsWith":
                                            string tmpCodAdmCartao9 = (string)val;
                                            // Suffix match on CodAdmCartao.
                                            query = query.Where(r => r.CodAdmCartao.EndsWith(tmpCodAdmCartao9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // String handling for ContaDespesaTaxaCartao, also matching the literal text
                    // null as a Field value.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ContaDespesaTaxaCartao" || e.Value.ToString() == "null")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry.
                        posField = es.Expressions.IndexOf(ese);
                        // Skips a Field entry without two followers.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Checks the Operator and Value names.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values add no filter.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Like on ContaDespesaTaxaCartao is rewritten as above.
                                    if (oper == "Like")
                                    {
                                        string strParamLike = val.ToString();
                                        // Percent signs at both ends select Contains.
                                        if (strParamLike.Right(1) == "%" && strParamLike.Left(1) == "%")
                                        {
                                            // All percent signs are removed.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "Contains";
                                        }

                                        else if (strParamLike.Left(1) == "%")
                                        {
                                            // A leading-only percent sign selects EndsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "EndsWith";
                                        }

                                        else
                                        {
                                            // Trailing or no percent sign selects StartsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "StartsWith";
                                        }

                                        // The stripped text is used from here on.
                                        val = strParamLike;
                                    }
                                    // Unlisted operators leave this field unfiltered.
                                    switch (oper)
                                    {
                                        case "==":
                                            // val must be a string.
                                            string tmpContaDespesaTaxaCartao1 = (string)val; 
                                            // Exact match on ContaDespesaTaxaCartao.
                                            query = query.Where(r => r.ContaDespesaTaxaCartao == tmpContaDespesaTaxaCartao1);
                                            break;
                                        case "!=":
                                            string tmpContaDespesaTaxaCartao2 = (string)val; 
                                            // Inequality on ContaDespesaTaxaCartao.
                                            query = query.Where(r => r.ContaDespesaTaxaCartao != tmpContaDespesaTaxaCartao2);
                                            break;
                                        case "Contains":
                                            string tmpContaDespesaTaxaCartao7 = (string)val;
                                            // Substring match.
                                            query = query.Where(r => r.ContaDespesaTaxaCartao.Contains(tmpContaDespesaTaxaCartao7));
                                            break;
                                        case "StartsWith":
                                            string tmpContaDespesaTaxaCartao8 = (string)val;
                                            // Prefix match; for example "3.1%" keeps values
                                            // starting with "3.1".
                                            query = query.Where(r => r.ContaDespesaTaxaCartao.StartsWith(tmpContaDespesaTaxaCartao8));
                                            break;
                                        case "EndsWith":
                                            string tmpContaDespesaTaxaCartao9 = (string)val;
                                            // Suffix match.
                                            query = query.Where(r => r.ContaDespesaTaxaCartao.EndsWith(tmpContaDespesaTaxaCartao9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Decimal handling for ValorTotalCancelado, with the same alternative literal
                    // as the other decimal blocks; it comes after the string blocks, but since all
                    // filters combine with AND the order of blocks does not change which rows
                    // remain.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalCancelado" || e.Value.ToString() == "0")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry.
                        posField = es.Expressions.IndexOf(ese);
                        // Needs both follower entries.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Layout check.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values add no filter.
                                if (!val.IsNullOrEmpty())
                                {
                                    // The six comparison operators only.
                                    switch (oper)
                                    {
                                        case "==":
                                            // val must be a boxed decimal.
                                            decimal? tmpValorTotalCancelado1 = (decimal?)val; 
                                            // Exact match on ValorTotalCancelado; with val 0, rows
                                            // where it is null are not kept.
                                            query = query.Where(r => r.ValorTotalCancelado == tmpValorTotalCancelado1);
                                            break;
                                        case "!=":
                                            decimal? tmpValorTotalCancelado2 = (decimal?)val; 
                                            // Inequality; with val 0 this keeps rows with any
                                            // non-zero cancelled total, and null rows under lifted
                                            // rules.
                                            query = query.Where(r => r.ValorTotalCancelado != tmpValorTotalCancelado2);
                                            break;
                                        case "<":
                                            decimal? tmpValorTotalCancelado3 = (decimal?)val; 
                                            // Strict upper bound.
                                            query = query.Where(r => r.ValorTotalCancelado < tmpValorTotalCancelado3);
                                            break;
                                        case "<=":
                                            decimal? tmpValorTotalCancelado4 = (decimal?)val; 
                                            // Inclusive upper bound.
                                            query = query.Where(r => r.ValorTotalCancelado <= tmpValorTotalCancelado4);
                                            break;
                                        case ">":
                                            decimal? tmpValorTotalCancelado5 = (decimal?)val; 
                                            // Strict lower bound; with val 0, only rows with a
                                            // positive cancelled total remain.
                                            query = query.Where(r => r.ValorTotalCancelado > tmpValorTotalCancelado5);
                                            break;
                                        case ">=":
                                            decimal? tmpValorTotalCancelado6 = (decimal?)val; 
                                            // Inclusive lower bound.
                                            query = query.Where(r => r.ValorTotalCancelado >= tmpValorTotalCancelado6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Last block: string handling for Observacao. Its condition also accepts the
                    // second literal shown, compared verbatim with the Field entry's Value text.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Observacao" || e.Value.ToString() == "''")).ToList<EntitySearchExpression>())
                    {
                        // Index of the Field entry.
                        posField = es.Expressions.IndexOf(ese);
                        // Requires room for the Operator and Value entries.
                        if (posField + 2 < es.Expressions.Count)
                        {
                            // Checks the Operator and Value names.
                            if (es.Expressions[posField + 1].Name == "Operator" && es.Expressions[posField + 2].Name == "Value")
                            {
                                oper = es.Expressions[posField + 1].Value.ToString();
                                val = es.Expressions[posField + 2].Value;

                                // Blank values add no Observacao filter.
                                if (!val.IsNullOrEmpty())
                                {
                                    // Like on Observacao is rewritten to Contains, EndsWith or
                                    // StartsWith.
                                    if (oper == "Like")
                                    {
                                        string strParamLike = val.ToString();
                                        // "%texto%" becomes Contains("texto"), the usual way to
                                        // search free text.
                                        if (strParamLike.Right(1) == "%" && strParamLike.Left(1) == "%")
                                        {
                                            // Strips every percent sign, including any inside the
                                            // text.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "Contains";
                                        }

                                        else if (strParamLike.Left(1) == "%")
                                        {
                                            // A leading-only percent sign selects EndsWith.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "EndsWith";
                                        }

                                        else
                                        {
                                            // Without a leading percent sign the search becomes a
                                            // prefix match, even if the caller wrote no percent
                                            // sign at all.
                                            strParamLike = strParamLike.Replace("%", "");
                                            oper = "StartsWith";
                                        }

                                        // The cleaned pattern replaces val.
                                        val = strParamLike;
                                    }
                                    // Only the five string operators act on Observacao.
                                    switch (oper)
                                    {
                                        case "==":
                                            // val must be a string.
                                            string tmpObservacao1 = (string)val; 
                                            // Whole-text equality on Observacao.
                                            query = query.Where(r => r.Observacao == tmpObservacao1);
                                            break;
                                        case "!=":
                                            string tmpObservacao2 = (string)val; 
                                            // Inequality on Observacao.
                                            query = query.Where(r => r.Observacao != tmpObservacao2);
                                            break;
                                        case "Contains":
                                            string tmpObservacao7 = (string)val;
                                            // Substring match on Observacao.
                                            query = query.Where(r => r.Observacao.Contains(tmpObservacao7));
                                            break;
                                        case "StartsWith":
                                            string tmpObservacao8 = (string)val;
                                            // Prefix match on Observacao.
                                            query = query.Where(r => r.Observacao.StartsWith(tmpObservacao8));
                                            break;
                                        case "EndsWith":
                                            string tmpObservacao9 = (string)val;
                                            // Suffix match on Observacao; after this block the ref
                                            // parameter already holds every filter added for every
                                            // matching group.
                                            query = query.Where(r => r.Observacao.EndsWith(tmpObservacao9));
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
}
