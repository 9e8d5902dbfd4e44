/*
 * Narrows a query over VResumoVendas_DevolucaoPorTerminal rows using search criteria that a caller
 * passes as EntitySearch objects, as one helper of a partial domain service class. The helper
 * takes the query by reference. For each searchable column it scans the expression lists of
 * searches aimed at this entity for Field, Operator and Value entries that sit next to each other.
 * Each matching triple appends a Where clause, so all criteria combine with AND, and nothing runs
 * against the data source until the caller enumerates the query. String columns accept equality
 * and Like-style patterns, and decimal columns accept equality and ordering comparisons.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Microsoft.AnalysisServices.AdomdClient;

    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Filters are applied to query in place, and the caller sees them through the ref
        /// parameter rather than through a return value. Only expression sequences shaped Field,
        /// Operator, Value are read. Any other shape, an unhandled operator or an empty value is
        /// passed over without raising an error.
        /// </summary>
        [IgnoreAttribute()]
        private void SetVResumoVendas_DevolucaoPorTerminalBusinessFilter(ref IQueryable<VResumoVendas_DevolucaoPorTerminal> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves query exactly as given. A null list is not checked and would
            // throw NullReferenceException when Count is read.
            if (entitySearchList.Count > 0)
            {
                // Position of the current Field expression in its list; the Operator and Value are
                // read from the two slots after it.
                Int32 index;
                // Operator text taken from the expression after Field. For string columns it may
                // be rewritten from Like to a string method name before the switch runs.
                string oper;
                // The raw criterion value is typed as object because each column casts it to its
                // own type inside the switch.
                Object value;

                // Tratamento de pesquisa do campo CodSku
                foreach (EntitySearch searchField in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"))
                {
                    // Holds the Like pattern while its percent signs are stripped. It is declared
                    // inside this loop, so each column section has its own copy.
                    String strFiltroString;

                    // A Field whose value is the literal text '' also matches here, just as it
                    // does in the DescSku section, so one such triple filters both string columns.
                    foreach (EntitySearchExpression expression in searchField.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        // IndexOf returns the first position whose element equals this expression,
                        // and that position anchors the lookup of the Operator and Value that
                        // follow.
                        index = searchField.Expressions.IndexOf(expression);
                        // Both index + 1 and index + 2 must exist, so a Field in the last or
                        // second-to-last slot is ignored instead of indexing out of range.
                        // Example: with 3 expressions and Field at 0, the check is 2 < 3 and
                        // passes; with Field at 1, it is 3 < 3 and fails.
                        if (index + 2 < searchField.Expressions.Count)
                        {
                            // The two neighbours must be tagged exactly Operator and then Value.
                            // For example, a Field followed by another Field is skipped.
                            if (searchField.Expressions[index + 1].Name == "Operator" && searchField.Expressions[index + 2].Name == "Value")
                            {
                                // ToString on the operator's value is what the Like test and the
                                // switch cases compare against.
                                oper = searchField.Expressions[index + 1].Value.ToString();
                                value = searchField.Expressions[index + 2].Value;

                                // When IsNullOrEmpty reports true, this triple adds no filter, and
                                // the inner loop moves on to the next matching Field expression.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Like has no case of its own in the switch. This block turns it
                                // into Contains, EndsWith or StartsWith, depending on the Right(1)
                                // and Left(1) tests.
                                if (oper == "Like")
                                {
                                    strFiltroString = value.ToString();
                                    
                                    // When both Right(1) and Left(1) yield a percent sign, the
                                    // pattern becomes a Contains search.
                                    if (strFiltroString.Right(1) == "%" && strFiltroString.Left(1) == "%")
                                    {
                                        // Replace removes every percent sign, including inner
                                        // ones. For example, %a%b% becomes the substring ab, not a
                                        // pattern with a gap.
                                        strFiltroString = strFiltroString.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (strFiltroString.Left(1) == "%")
                                    {
                                        // Reached when only Left(1) yields a percent sign; the
                                        // stripped text is then matched against the end of CodSku.
                                        strFiltroString = strFiltroString.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        // All other Like patterns land here, including those with
                                        // no percent sign at all. For example, abc with no percent
                                        // becomes StartsWith abc, so longer codes that begin with
                                        // abc also match.
                                        strFiltroString = strFiltroString.Replace("%", "");
                                        oper = "StartsWith";
                                    }
                                    
                                    // The stripped text replaces the original value, so the cast
                                    // in the switch below sees the cleaned pattern.
                                    value = strFiltroString;
                                }
                                
                                // An operator that matches no case, such as < on this string
                                // column, leaves the query unchanged.
                                switch (oper)
                                {
                                    case "==":
                                        // The explicit cast requires a string, and any other
                                        // runtime type throws InvalidCastException. Each case
                                        // copies into a fresh local because the lambda captures a
                                        // variable. The shared value variable is reassigned for
                                        // later triples, while the query is only evaluated when
                                        // enumerated.
                                        string tmpCodSku1 = (string)value;
                                        // Each assignment wraps the previous query, so earlier
                                        // CodSku criteria stay in force alongside this one.
                                        query = query.Where(r => r.CodSku == tmpCodSku1 );
                                        break;

                                    case "!=":
                                        // Same cast rule as above; rows whose CodSku equals the
                                        // given text are excluded.
                                        string tmpCodSku2 = (string)value;
                                        query = query.Where(r => r.CodSku != tmpCodSku2 );
                                        break;

                                    case "Contains":
                                        // Reached from a Like pattern with percent signs at both
                                        // ends, or from a Contains operator sent directly. In the
                                        // direct case the Like block is skipped and any percent
                                        // signs stay in the value.
                                        string tmpCodSku7 = (string)value;
                                        query = query.Where(r => r.CodSku.Contains(tmpCodSku7) );
                                        break;

                                    case "StartsWith":
                                        // Any percent signs left in the value are passed through
                                        // unchanged, because only the Like branch strips them.
                                        string tmpCodSku8 = (string)value;
                                        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8) );
                                        break;

                                    case "EndsWith":
                                        // Reached from a Like pattern with a leading percent sign
                                        // only, or from a direct EndsWith operator.
                                        string tmpCodSku9 = (string)value;
                                        query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9) );
                                        break;
                                }
                            }
                        }
                    }
                }
                
                
                
                //Tratamento de pesquisa do campo DescSku
                foreach (EntitySearch searchField in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"))
                {
                    // Holds the DescSku Like pattern during stripping; it is separate from the
                    // CodSku section's variable.
                    String strFiltroString;

                    // Repeats the CodSku procedure for DescSku. A Field valued '' matches here as
                    // well, so the same operator and value are applied to both string columns.
                    foreach (EntitySearchExpression expression in searchField.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''")))
                    {
                        index = searchField.Expressions.IndexOf(expression);
                        // Same bounds rule: Operator and Value must both fit after the Field's
                        // position.
                        if (index + 2 < searchField.Expressions.Count)
                        {
                            // The adjacent entries must be tagged Operator then Value, or this
                            // Field is ignored.
                            if (searchField.Expressions[index + 1].Name == "Operator" && searchField.Expressions[index + 2].Name == "Value")
                            {
                                oper = searchField.Expressions[index + 1].Value.ToString();
                                value = searchField.Expressions[index + 2].Value;

                                // Values for which IsNullOrEmpty is true add no DescSku filter.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (oper == "Like")
                                {
                                    strFiltroString = value.ToString();
                                    
                                    // Example: for %cola%, with both end tests yielding a percent
                                    // sign, the result is Contains with cola.
                                    if (strFiltroString.Right(1) == "%" && strFiltroString.Left(1) == "%")
                                    {
                                        strFiltroString = strFiltroString.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (strFiltroString.Left(1) == "%")
                                    {
                                        // Every percent sign is removed here too, not only the
                                        // leading one.
                                        strFiltroString = strFiltroString.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        // A pattern with a trailing percent sign or none at all
                                        // becomes StartsWith after stripping.
                                        strFiltroString = strFiltroString.Replace("%", "");
                                        oper = "StartsWith";
                                    }
                                    
                                    value = strFiltroString;
                                }
                                
                                // Ordering operators are not handled for DescSku and add no
                                // filter.
                                switch (oper)
                                {
                                    case "==":
                                        // The value must be a string at runtime, or the cast
                                        // throws InvalidCastException.
                                        string tmpDescSku1 = (string)value;
                                        query = query.Where(r => r.DescSku == tmpDescSku1 );
                                        break;

                                    case "!=":
                                        string tmpDescSku2 = (string)value;
                                        query = query.Where(r => r.DescSku != tmpDescSku2 );
                                        break;

                                    case "Contains":
                                        string tmpDescSku7 = (string)value;
                                        // Contains, StartsWith and EndsWith are handed to the LINQ
                                        // provider, which decides how they are translated for the
                                        // data source.
                                        query = query.Where(r => r.DescSku.Contains(tmpDescSku7) );
                                        break;

                                    case "StartsWith":
                                        string tmpDescSku8 = (string)value;
                                        query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8) );
                                        break;

                                    case "EndsWith":
                                        string tmpDescSku9 = (string)value;
                                        query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9) );
                                        break;
                                }
                            }
                        }
                    }
                }
                
                
                
                //Tratamento de pesquisa do campo PrecoBruto
                foreach (EntitySearch searchField in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"))
                {
                    // Numeric sections have no Like handling, so a Like operator on PrecoBruto
                    // reaches the switch unchanged and adds no filter. A Field valued 0 is also
                    // accepted here and in the QtdeItens, ValorBruto, ValorLiquido and Volume
                    // sections, so one such triple filters all five decimal columns at once.
                    foreach (EntitySearchExpression expression in searchField.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoBruto" || e.Value.ToString() == "0")))
                    {
                        // The first position equal to this expression is the anchor for reading
                        // its operator and value.
                        index = searchField.Expressions.IndexOf(expression);
                        // Guards the two lookups below against running past the end of the list.
                        if (index + 2 < searchField.Expressions.Count)
                        {
                            if (searchField.Expressions[index + 1].Name == "Operator" && searchField.Expressions[index + 2].Name == "Value")
                            {
                                oper = searchField.Expressions[index + 1].Value.ToString();
                                value = searchField.Expressions[index + 2].Value;

                                // Empty values are skipped before the cast, so the casts below
                                // never see what IsNullOrEmpty rejects.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Six comparison operators are handled for decimal columns.
                                // Contains and the other string methods are not cases here and add
                                // no filter.
                                switch (oper)
                                {
                                    case "==":
                                        // Unboxing to Decimal? succeeds only when value holds a
                                        // boxed decimal. A boxed int, a boxed double or a string
                                        // such as 10 throws InvalidCastException.
                                        Decimal? tmpPrecoBruto1 = (Decimal?)value;
                                        // A separate local per case keeps the captured value fixed
                                        // even though value changes for later triples.
                                        query = query.Where(r => r.PrecoBruto == tmpPrecoBruto1 );
                                        break;

                                    case "!=":
                                        Decimal? tmpPrecoBruto2 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoBruto != tmpPrecoBruto2 );
                                        break;

                                    case "<":
                                        // Several triples on one column stack. For example,
                                        // PrecoBruto < 10 followed by >= 5 keeps rows priced from
                                        // 5 up to, but not including, 10.
                                        Decimal? tmpPrecoBruto3 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoBruto < tmpPrecoBruto3 );
                                        break;

                                    case "<=":
                                        Decimal? tmpPrecoBruto4 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoBruto <= tmpPrecoBruto4 );
                                        break;

                                    case ">":
                                        Decimal? tmpPrecoBruto5 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoBruto > tmpPrecoBruto5 );
                                        break;

                                    case ">=":
                                        Decimal? tmpPrecoBruto6 = (Decimal?)value;
                                        query = query.Where(r => r.PrecoBruto >= tmpPrecoBruto6 );
                                        break;
                                }
                            }
                        }
                    }
                }
                
                
                
                //Tratamento de pesquisa do campo QtdeItens
                foreach (EntitySearch searchField in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"))
                {
                    // QtdeItens is also cast to Decimal?, so even whole-number counts must arrive
                    // as boxed decimals.
                    foreach (EntitySearchExpression expression in searchField.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItens" || e.Value.ToString() == "0")))
                    {
                        index = searchField.Expressions.IndexOf(expression);
                        if (index + 2 < searchField.Expressions.Count)
                        {
                            // The Operator and Value tags must follow the Field directly, in that
                            // order.
                            if (searchField.Expressions[index + 1].Name == "Operator" && searchField.Expressions[index + 2].Name == "Value")
                            {
                                oper = searchField.Expressions[index + 1].Value.ToString();
                                value = searchField.Expressions[index + 2].Value;

                                // An empty value adds no QtdeItens filter.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Unlisted operators, including Like, fall through with no filter.
                                switch (oper)
                                {
                                    case "==":
                                        // Same unboxing rule: only a boxed decimal passes this
                                        // cast.
                                        Decimal? tmpQtdeItens1 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItens == tmpQtdeItens1 );
                                        break;

                                    case "!=":
                                        Decimal? tmpQtdeItens2 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItens != tmpQtdeItens2 );
                                        break;

                                    case "<":
                                        Decimal? tmpQtdeItens3 = (Decimal?)value;
                                        // Combined with other QtdeItens triples by AND, since each
                                        // Where wraps the query built so far.
                                        query = query.Where(r => r.QtdeItens < tmpQtdeItens3 );
                                        break;

                                    case "<=":
                                        Decimal? tmpQtdeItens4 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItens <= tmpQtdeItens4 );
                                        break;

                                    case ">":
                                        Decimal? tmpQtdeItens5 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItens > tmpQtdeItens5 );
                                        break;

                                    case ">=":
                                        Decimal? tmpQtdeItens6 = (Decimal?)value;
                                        query = query.Where(r => r.QtdeItens >= tmpQtdeItens6 );
                                        break;
                                }
                            }
                        }
                    }
                }
                
                
                
                //Tratamento de pesquisa do campo ValorBruto
                foreach (EntitySearch searchField in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"))
                {
                    // Same pattern for ValorBruto, including the extra match on a Field valued 0.
                    foreach (EntitySearchExpression expression in searchField.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBruto" || e.Value.ToString() == "0")))
                    {
                        index = searchField.Expressions.IndexOf(expression);
                        if (index + 2 < searchField.Expressions.Count)
                        {
                            // Triples whose neighbours are not tagged Operator and Value are
                            // skipped.
                            if (searchField.Expressions[index + 1].Name == "Operator" && searchField.Expressions[index + 2].Name == "Value")
                            {
                                oper = searchField.Expressions[index + 1].Value.ToString();
                                value = searchField.Expressions[index + 2].Value;

                                // A null or empty ValorBruto value leaves the query as it is.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Only the six comparison operators add a filter here.
                                switch (oper)
                                {
                                    case "==":
                                        // The value must be a boxed decimal, or this cast throws.
                                        Decimal? tmpValorBruto1 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto == tmpValorBruto1 );
                                        break;

                                    case "!=":
                                        Decimal? tmpValorBruto2 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto != tmpValorBruto2 );
                                        break;

                                    case "<":
                                        Decimal? tmpValorBruto3 = (Decimal?)value;
                                        // Example: ValorBruto < 100 keeps 99.99 and drops 100.
                                        query = query.Where(r => r.ValorBruto < tmpValorBruto3 );
                                        break;

                                    case "<=":
                                        Decimal? tmpValorBruto4 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto <= tmpValorBruto4 );
                                        break;

                                    case ">":
                                        Decimal? tmpValorBruto5 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto > tmpValorBruto5 );
                                        break;

                                    case ">=":
                                        Decimal? tmpValorBruto6 = (Decimal?)value;
                                        query = query.Where(r => r.ValorBruto >= tmpValorBruto6 );
                                        break;
                                }
                            }
                        }
                    }
                }
                
                
                
                //Tratamento de pesquisa do campo ValorLiquido
                foreach (EntitySearch searchField in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"))
                {
                    // Same pattern for ValorLiquido, which also reacts to a Field valued 0.
                    foreach (EntitySearchExpression expression in searchField.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString() == "0")))
                    {
                        index = searchField.Expressions.IndexOf(expression);
                        if (index + 2 < searchField.Expressions.Count)
                        {
                            // Requires the Operator and Value entries directly after the Field.
                            if (searchField.Expressions[index + 1].Name == "Operator" && searchField.Expressions[index + 2].Name == "Value")
                            {
                                oper = searchField.Expressions[index + 1].Value.ToString();
                                value = searchField.Expressions[index + 2].Value;

                                // An empty value adds no ValorLiquido filter.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Operators outside the six comparisons add no filter.
                                switch (oper)
                                {
                                    case "==":
                                        // Unboxing requires a decimal; any other boxed numeric
                                        // type throws InvalidCastException.
                                        Decimal? tmpValorLiquido1 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido == tmpValorLiquido1 );
                                        break;

                                    case "!=":
                                        Decimal? tmpValorLiquido2 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido != tmpValorLiquido2 );
                                        break;

                                    case "<":
                                        Decimal? tmpValorLiquido3 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido < tmpValorLiquido3 );
                                        break;

                                    case "<=":
                                        Decimal? tmpValorLiquido4 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4 );
                                        break;

                                    case ">":
                                        Decimal? tmpValorLiquido5 = (Decimal?)value;
                                        query = query.Where(r => r.ValorLiquido > tmpValorLiquido5 );
                                        break;

                                    case ">=":
                                        Decimal? tmpValorLiquido6 = (Decimal?)value;
                                        // Example: ValorLiquido >= 50 keeps 50 itself, unlike >
                                        // 50.
                                        query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6 );
                                        break;
                                }
                            }
                        }
                    }
                }
                
                
                
                //Tratamento de pesquisa do campo Volume
                foreach (EntitySearch searchField in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"))
                {
                    // Last column handled, Volume, with the same triple lookup and the same extra
                    // match on a Field valued 0.
                    foreach (EntitySearchExpression expression in searchField.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Volume" || e.Value.ToString() == "0")))
                    {
                        index = searchField.Expressions.IndexOf(expression);
                        if (index + 2 < searchField.Expressions.Count)
                        {
                            // The adjacent entries must be tagged Operator and then Value.
                            if (searchField.Expressions[index + 1].Name == "Operator" && searchField.Expressions[index + 2].Name == "Value")
                            {
                                oper = searchField.Expressions[index + 1].Value.ToString();
                                value = searchField.Expressions[index + 2].Value;

                                // Empty values are skipped, as in every other section.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Like and the string operators do not apply to Volume and add no
                                // filter.
                                switch (oper)
                                {
                                    case "==":
                                        // The value must be a boxed decimal for this cast to
                                        // succeed.
                                        Decimal? tmpVolume1 = (Decimal?)value;
                                        query = query.Where(r => r.Volume == tmpVolume1 );
                                        break;

                                    case "!=":
                                        Decimal? tmpVolume2 = (Decimal?)value;
                                        query = query.Where(r => r.Volume != tmpVolume2 );
                                        break;

                                    case "<":
                                        Decimal? tmpVolume3 = (Decimal?)value;
                                        query = query.Where(r => r.Volume < tmpVolume3 );
                                        break;

                                    case "<=":
                                        Decimal? tmpVolume4 = (Decimal?)value;
                                        query = query.Where(r => r.Volume <= tmpVolume4 );
                                        break;

                                    case ">":
                                        Decimal? tmpVolume5 = (Decimal?)value;
                                        query = query.Where(r => r.Volume > tmpVolume5 );
                                        break;

                                    case ">=":
                                        // After this section the query holds every accepted
                                        // criterion for all seven columns, combined by AND, and it
                                        // is still unexecuted.
                                        Decimal? tmpVolume6 = (Decimal?)value;
                                        query = query.Where(r => r.Volume >= tmpVolume6 );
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
