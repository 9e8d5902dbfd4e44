/*
 * Narrows a query over VResumoVendas_DevolucaoPorOperador rows using search criteria sent as flat
 * lists of expressions, where each criterion is a Field entry followed directly by an Operator
 * entry and a Value entry. The method walks every search whose EntityName names this view and runs
 * one pass per supported column: CodSku and DescSku as text, and PrecoBruto, QtdeItens,
 * ValorBruto, ValorLiquido and Volume as nullable decimals. Each recognised triple appends one
 * Where clause to the caller's query through the ref parameter, so all criteria combine with AND
 * and the query is only built here, not run. Triples with an unlisted operator, a broken shape or
 * an empty value add no condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Common;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this helper out of the operations the domain service exposes; being
        /// private, it is only callable from within this partial class. The query is passed by ref
        /// because each Where returns a new IQueryable, and the caller's variable must end up
        /// holding the extended one.
        /// </summary>
        [Ignore()]
        private void SetVResumoVendas_DevolucaoPorOperadorBusinessFilter(ref IQueryable<VResumoVendas_DevolucaoPorOperador> query, List<EntitySearch> entitySearchList)
        {
            // An empty list returns the query unchanged; a null list would throw here on Count, so
            // callers must always pass a list, even an empty one.
            if (entitySearchList.Count > 0)
            {
                // These variables are shared by every column pass and reassigned on each triple.
                // Each switch case copies value into its own typed local before building the
                // lambda, because a lambda that captured value itself would read whatever later
                // passes assign, since the query is evaluated only after this method returns.
                int idx; string op; object value;
                // Searches for other entities are skipped. If several entries name this view, the
                // filters from all of them are stacked on the same query and must all hold.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorOperador"))
                {
                    // Picks Field entries naming CodSku, and also Field entries whose value is the
                    // literal text of two single quotes; that second kind is matched by the
                    // DescSku pass too, so its triple filters both columns. A Field entry with a
                    // null Value would throw on ToString.
                    foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == @"CodSku" || e.Value.ToString() == @"''"))))
                    {
                        // Position of the Field entry, from which the Operator and Value entries
                        // that must follow it are read.
                        idx = entitySearch.Expressions.IndexOf(ese);
                        // Guards the reads at idx + 1 and idx + 2: with 5 entries and a Field at
                        // index 3, 5 < 5 fails and the incomplete triple is skipped instead of
                        // throwing.
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            // Only the exact order Field, Operator, Value is accepted; any other
                            // arrangement adds no condition for this entry.
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[idx + 1].Value.ToString();
                                value = entitySearch.Expressions[idx + 2].Value;
                                // A value that IsNullOrEmpty rejects adds no Where for this field,
                                // and the loop moves on to the next matching Field entry.
                                if (value.IsNullOrEmpty()) continue;
                                // Like patterns are rewritten into one of the named string
                                // operators, since the switch below has no Like case.
                                if (op == @"Like")
                                {
                                    string strValue = value.ToString();
                                    // The method is chosen from the first and last characters as
                                    // read by Left(1) and Right(1): '%abc%' gives Contains 'abc',
                                    // '%abc' gives EndsWith 'abc', and 'abc%' gives StartsWith
                                    // 'abc'.
                                    if (strValue.Right(1) == @"%" && strValue.Left(1) == @"%")
                                    {
                                        // Replace strips every percent sign, inner ones included,
                                        // so '%a%b%' becomes Contains 'ab'.
                                        strValue = strValue.Replace(@"%", "");
                                        op = @"Contains";
                                    }
                                    else if (strValue.Left(1) == @"%")
                                    {
                                        strValue = strValue.Replace(@"%", "");
                                        op = @"EndsWith";
                                    }
                                    else
                                    {
                                        // This branch also takes values with no percent sign at
                                        // all, so Like 'abc' is applied as a prefix match, not an
                                        // exact one.
                                        strValue = strValue.Replace(@"%", "");
                                        op = @"StartsWith";
                                    }
                                    // Stores the stripped text so the string cast in the switch
                                    // sees plain text without wildcards.
                                    value = strValue;
                                }
                                // Operators outside these cases, such as < on text, fall through
                                // and add nothing. The cast in each case requires Value to be a
                                // string; any other type throws InvalidCastException.
                                switch (op)
                                {
                                    // Copies the value into a local owned by this case so the
                                    // lambda captures a value that later iterations cannot change.
                                    case @"==":
                                        { string tmpCodSku1 = (string)value; query = query.Where(r => r.CodSku == tmpCodSku1); }
                                        break;
                                    case @"!=":
                                        { string tmpCodSku2 = (string)value; query = query.Where(r => r.CodSku != tmpCodSku2); }
                                        break;
                                    // Reached only through the Like rewrite above, unless the
                                    // caller sends Contains directly as the operator text.
                                    case @"Contains":
                                        { string tmpCodSku7 = (string)value; query = query.Where(r => r.CodSku.Contains(tmpCodSku7)); }
                                        break;
                                    case @"StartsWith":
                                        { string tmpCodSku8 = (string)value; query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8)); }
                                        break;
                                    case @"EndsWith":
                                        { string tmpCodSku9 = (string)value; query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9)); }
                                        break;
                                }
                            }
                        }
                    }
                    // Same pass as for CodSku, applied to DescSku, with the same Like rewrite, the
                    // same skip rules and the same match on the literal two single quotes.
                    foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == @"DescSku" || e.Value.ToString() == @"''"))))
                    {
                        idx = entitySearch.Expressions.IndexOf(ese);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[idx + 1].Value.ToString();
                                value = entitySearch.Expressions[idx + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                if (op == @"Like")
                                {
                                    string strValue = value.ToString();
                                    if (strValue.Right(1) == @"%" && strValue.Left(1) == @"%")
                                    {
                                        strValue = strValue.Replace(@"%", "");
                                        op = @"Contains";
                                    }
                                    else if (strValue.Left(1) == @"%")
                                    {
                                        strValue = strValue.Replace(@"%", "");
                                        op = @"EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace(@"%", "");
                                        op = @"StartsWith";
                                    }
                                    value = strValue;
                                }
                                // Each matching DescSku triple appends its own Where, so two
                                // triples such as StartsWith 'a' and EndsWith 'z' both have to
                                // hold for a row to stay.
                                switch (op)
                                {
                                    case @"==":
                                        { string tmpDescSku1 = (string)value; query = query.Where(r => r.DescSku == tmpDescSku1); }
                                        break;
                                    case @"!=":
                                        { string tmpDescSku2 = (string)value; query = query.Where(r => r.DescSku != tmpDescSku2); }
                                        break;
                                    case @"Contains":
                                        { string tmpDescSku7 = (string)value; query = query.Where(r => r.DescSku.Contains(tmpDescSku7)); }
                                        break;
                                    case @"StartsWith":
                                        { string tmpDescSku8 = (string)value; query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8)); }
                                        break;
                                    case @"EndsWith":
                                        { string tmpDescSku9 = (string)value; query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9)); }
                                        break;
                                }
                            }
                        }
                    }
                    // Numeric passes start here. Field entries naming PrecoBruto, or whose value
                    // text is 0, are matched; a Field whose text is 0 is matched by all five
                    // numeric passes, so its triple filters every numeric column. No Like rewrite
                    // is done, so Like adds nothing.
                    foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == @"PrecoBruto" || e.Value.ToString() == @"0"))))
                    {
                        idx = entitySearch.Expressions.IndexOf(ese);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[idx + 1].Value.ToString();
                                value = entitySearch.Expressions[idx + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                // The cast to decimal? unboxes, so it succeeds only when Value
                                // holds a boxed decimal; a boxed int or double, or a string such
                                // as '10', throws InvalidCastException rather than converting.
                                switch (op)
                                {
                                    // Comparison uses lifted nullable operators: in C# terms a row
                                    // whose PrecoBruto is null fails <, <=, > and >= against a
                                    // number and fails == against a number.
                                    case @"==":
                                        { decimal? tmpPrecoBruto1 = (decimal?)value; query = query.Where(r => r.PrecoBruto == tmpPrecoBruto1); }
                                        break;
                                    case @"!=":
                                        { decimal? tmpPrecoBruto2 = (decimal?)value; query = query.Where(r => r.PrecoBruto != tmpPrecoBruto2); }
                                        break;
                                    case @"<":
                                        { decimal? tmpPrecoBruto3 = (decimal?)value; query = query.Where(r => r.PrecoBruto < tmpPrecoBruto3); }
                                        break;
                                    case @"<=":
                                        { decimal? tmpPrecoBruto4 = (decimal?)value; query = query.Where(r => r.PrecoBruto <= tmpPrecoBruto4); }
                                        break;
                                    case @">":
                                        { decimal? tmpPrecoBruto5 = (decimal?)value; query = query.Where(r => r.PrecoBruto > tmpPrecoBruto5); }
                                        break;
                                    case @">=":
                                        { decimal? tmpPrecoBruto6 = (decimal?)value; query = query.Where(r => r.PrecoBruto >= tmpPrecoBruto6); }
                                        break;
                                }
                            }
                        }
                    }
                    // QtdeItens is also filtered as decimal?, so even a whole-number count must
                    // arrive as a boxed decimal, such as 3m, not as an int 3.
                    foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == @"QtdeItens" || e.Value.ToString() == @"0"))))
                    {
                        idx = entitySearch.Expressions.IndexOf(ese);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[idx + 1].Value.ToString();
                                value = entitySearch.Expressions[idx + 2].Value;
                                // As in the other passes, a blank value only skips this triple;
                                // later QtdeItens triples in the same search are still applied.
                                if (value.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case @"==":
                                        { decimal? tmpQtdeItens1 = (decimal?)value; query = query.Where(r => r.QtdeItens == tmpQtdeItens1); }
                                        break;
                                    case @"!=":
                                        { decimal? tmpQtdeItens2 = (decimal?)value; query = query.Where(r => r.QtdeItens != tmpQtdeItens2); }
                                        break;
                                    case @"<":
                                        { decimal? tmpQtdeItens3 = (decimal?)value; query = query.Where(r => r.QtdeItens < tmpQtdeItens3); }
                                        break;
                                    case @"<=":
                                        { decimal? tmpQtdeItens4 = (decimal?)value; query = query.Where(r => r.QtdeItens <= tmpQtdeItens4); }
                                        break;
                                    case @">":
                                        { decimal? tmpQtdeItens5 = (decimal?)value; query = query.Where(r => r.QtdeItens > tmpQtdeItens5); }
                                        break;
                                    case @">=":
                                        { decimal? tmpQtdeItens6 = (decimal?)value; query = query.Where(r => r.QtdeItens >= tmpQtdeItens6); }
                                        break;
                                }
                            }
                        }
                    }
                    // ValorBruto pass, with the same six comparison operators and the same decimal
                    // cast requirement as PrecoBruto.
                    foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == @"ValorBruto" || e.Value.ToString() == @"0"))))
                    {
                        idx = entitySearch.Expressions.IndexOf(ese);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[idx + 1].Value.ToString();
                                value = entitySearch.Expressions[idx + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                // A range needs two triples on the same field, for example >= 100
                                // and <= 200, each appending its own Where; the column is kept
                                // only when both hold.
                                switch (op)
                                {
                                    case @"==":
                                        { decimal? tmpValorBruto1 = (decimal?)value; query = query.Where(r => r.ValorBruto == tmpValorBruto1); }
                                        break;
                                    case @"!=":
                                        { decimal? tmpValorBruto2 = (decimal?)value; query = query.Where(r => r.ValorBruto != tmpValorBruto2); }
                                        break;
                                    case @"<":
                                        { decimal? tmpValorBruto3 = (decimal?)value; query = query.Where(r => r.ValorBruto < tmpValorBruto3); }
                                        break;
                                    case @"<=":
                                        { decimal? tmpValorBruto4 = (decimal?)value; query = query.Where(r => r.ValorBruto <= tmpValorBruto4); }
                                        break;
                                    case @">":
                                        { decimal? tmpValorBruto5 = (decimal?)value; query = query.Where(r => r.ValorBruto > tmpValorBruto5); }
                                        break;
                                    case @">=":
                                        { decimal? tmpValorBruto6 = (decimal?)value; query = query.Where(r => r.ValorBruto >= tmpValorBruto6); }
                                        break;
                                }
                            }
                        }
                    }
                    // ValorLiquido pass, identical in shape to ValorBruto, so a criterion on one
                    // column never affects the other unless the Field text is 0.
                    foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == @"ValorLiquido" || e.Value.ToString() == @"0"))))
                    {
                        idx = entitySearch.Expressions.IndexOf(ese);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[idx + 1].Value.ToString();
                                value = entitySearch.Expressions[idx + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                // Equality here is exact decimal comparison, so 10.5 matches only
                                // a stored 10.5 and not a value rounded to it elsewhere.
                                switch (op)
                                {
                                    case @"==":
                                        { decimal? tmpValorLiquido1 = (decimal?)value; query = query.Where(r => r.ValorLiquido == tmpValorLiquido1); }
                                        break;
                                    case @"!=":
                                        { decimal? tmpValorLiquido2 = (decimal?)value; query = query.Where(r => r.ValorLiquido != tmpValorLiquido2); }
                                        break;
                                    case @"<":
                                        { decimal? tmpValorLiquido3 = (decimal?)value; query = query.Where(r => r.ValorLiquido < tmpValorLiquido3); }
                                        break;
                                    case @"<=":
                                        { decimal? tmpValorLiquido4 = (decimal?)value; query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4); }
                                        break;
                                    case @">":
                                        { decimal? tmpValorLiquido5 = (decimal?)value; query = query.Where(r => r.ValorLiquido > tmpValorLiquido5); }
                                        break;
                                    case @">=":
                                        { decimal? tmpValorLiquido6 = (decimal?)value; query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6); }
                                        break;
                                }
                            }
                        }
                    }
                    // Volume is the last column pass; after it the next search entry for this
                    // view, if any, is processed and keeps adding to the same query.
                    foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == @"Volume" || e.Value.ToString() == @"0"))))
                    {
                        idx = entitySearch.Expressions.IndexOf(ese);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[idx + 1].Value.ToString();
                                value = entitySearch.Expressions[idx + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                // When the loops end, the caller's query holds every Where added
                                // above, and the filtering takes place only when the caller
                                // enumerates or executes it.
                                switch (op)
                                {
                                    case @"==":
                                        { decimal? tmpVolume1 = (decimal?)value; query = query.Where(r => r.Volume == tmpVolume1); }
                                        break;
                                    case @"!=":
                                        { decimal? tmpVolume2 = (decimal?)value; query = query.Where(r => r.Volume != tmpVolume2); }
                                        break;
                                    case @"<":
                                        { decimal? tmpVolume3 = (decimal?)value; query = query.Where(r => r.Volume < tmpVolume3); }
                                        break;
                                    case @"<=":
                                        { decimal? tmpVolume4 = (decimal?)value; query = query.Where(r => r.Volume <= tmpVolume4); }
                                        break;
                                    case @">":
                                        { decimal? tmpVolume5 = (decimal?)value; query = query.Where(r => r.Volume > tmpVolume5); }
                                        break;
                                    case @">=":
                                        { decimal? tmpVolume6 = (decimal?)value; query = query.Where(r => r.Volume >= tmpVolume6); }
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
