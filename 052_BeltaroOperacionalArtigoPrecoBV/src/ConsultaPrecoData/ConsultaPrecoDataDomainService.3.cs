/*
 * Narrows a price-data query for PrdSkuPrecoData rows using a generic search description. Each
 * EntitySearch whose EntityName is "PrdSkuPrecoData" holds a flat list of expressions, in which a
 * "Field" entry is followed by an "Operator" entry and then a "Value" entry. The method scans that
 * list once per supported column and turns each well-formed triple into a strongly typed Where
 * clause. Each clause is chained onto the caller's query, so all recognised conditions combine
 * with AND. The locals j, filterOp and filterValue are reused by every loop, and nothing runs
 * against the data here; the query stays deferred until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Excel;
using Beltaro.Data;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    public partial class ConsultaPrecoDataDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps the RIA Services domain service from exposing this helper as an operation.
        /// The query is passed by ref, so each added Where replaces the caller's query in place.
        /// </summary>
        [Ignore()]
        private void SetPrdSkuPrecoDataBusinessFilter(ref IQueryable<PrdSkuPrecoData> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched. A null list is not checked and
            // would throw on Count.
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by all eight column loops and are overwritten for
                // every matching Field entry. That is why each switch case copies the value into
                // its own typed local before a lambda captures it.
                Int32 j;
                String filterOp;
                Object filterValue;
                // Every EntitySearch entry with this name is applied in turn. Entries for other
                // entity names are ignored by this method.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "PrdSkuPrecoData"))
                {
                    // Selects Field entries naming CodSku. A Field whose value is the text '' is
                    // also selected by this loop and by the DescSku loop. The list is only read
                    // inside the loop, never changed.
                    foreach (var expression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''"))))
                    {
                        // IndexOf returns the first position holding an element equal to this
                        // expression. The operator and value are expected at the next two
                        // positions after it.
                        j = entitySearch.Expressions.IndexOf(expression);
                        // Requires both positions j + 1 and j + 2 to exist. For example, with 5
                        // entries a Field at index 3 is skipped, because 3 + 2 is not below 5.
                        if (j + 2 < entitySearch.Expressions.Count)
                        {
                            // Only a strict Field, Operator, Value sequence is accepted. Any other
                            // arrangement is skipped without error.
                            if (entitySearch.Expressions[j + 1].Name == "Operator" && entitySearch.Expressions[j + 2].Name == "Value")
                            {
                                // The operator is read as text, so it must match the case labels
                                // exactly, case included, for example '==' or 'Like'.
                                filterOp = entitySearch.Expressions[j + 1].Value.ToString();
                                // The value keeps its original object type, and the typed casts in
                                // the switch depend on that type.
                                filterValue = entitySearch.Expressions[j + 2].Value;
                                // If the IsNullOrEmpty extension judges the value null or empty,
                                // no filter is added, so a blank search box does not restrict the
                                // result. The continue moves on to the next CodSku Field.
                                if (filterValue.IsNullOrEmpty()) { continue; }
                                // A SQL-style Like pattern is rewritten here into one of the
                                // string operators that the switch below handles.
                                if (filterOp == "Like")
                                {
                                    var like = filterValue.ToString();
                                    // A percent sign at both ends means a substring search, so
                                    // '%abc%' becomes Contains 'abc'. A lone '%' also lands here
                                    // and becomes Contains with an empty string.
                                    if (like.Right(1) == "%" && like.Left(1) == "%")
                                    {
                                        // Replace strips every '%', including inner ones. So
                                        // 'a%b%' ends up as StartsWith 'ab', and the inner
                                        // wildcard is lost.
                                        like = like.Replace("%", "");
                                        filterOp = "Contains";
                                    }
                                    else if (like.Left(1) == "%")
                                    {
                                        // A leading percent sign only: '%abc' becomes EndsWith
                                        // 'abc'.
                                        like = like.Replace("%", "");
                                        filterOp = "EndsWith";
                                    }
                                    else
                                    {
                                        // A trailing percent sign, or no percent sign at all,
                                        // becomes a prefix search. Both 'abc%' and 'abc' give
                                        // StartsWith 'abc'.
                                        like = like.Replace("%", "");
                                        filterOp = "StartsWith";
                                    }
                                    // The cleaned text replaces the original value, so the string
                                    // cases below receive the pattern without wildcards.
                                    filterValue = like;
                                }
                                // Operators not listed here add no filter, for example '<' on this
                                // text column or a misspelled operator name.
                                switch (filterOp)
                                {
                                    case "==":
                                        // The cast requires the value to be a string, so a boxed
                                        // number here would throw InvalidCastException. The typed
                                        // local is declared inside the loop body, so the lambda
                                        // captures this iteration's value rather than the shared
                                        // filterValue.
                                        var tmpCodSku1 = (string)filterValue;
                                        query = query.Where(r => r.CodSku == tmpCodSku1);
                                        break;
                                    case "!=":
                                        var tmpCodSku2 = (string)filterValue;
                                        query = query.Where(r => r.CodSku != tmpCodSku2);
                                        break;
                                    case "Contains":
                                        var tmpCodSku7 = (string)filterValue;
                                        query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodSku8 = (string)filterValue;
                                        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodSku9 = (string)filterValue;
                                        query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                        break;
                                }
                            }
                        }
                    }
                    // Handles DescSku with the same Field, Operator, Value logic as CodSku. Any
                    // DescSku conditions are ANDed with those already chained for CodSku.
                    foreach (var expression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''"))))
                    {
                        j = entitySearch.Expressions.IndexOf(expression);
                        if (j + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[j + 1].Name == "Operator" && entitySearch.Expressions[j + 2].Name == "Value")
                            {
                                filterOp = entitySearch.Expressions[j + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[j + 2].Value;
                                if (filterValue.IsNullOrEmpty()) { continue; }
                                if (filterOp == "Like")
                                {
                                    var like = filterValue.ToString();
                                    if (like.Right(1) == "%" && like.Left(1) == "%")
                                    {
                                        like = like.Replace("%", "");
                                        filterOp = "Contains";
                                    }
                                    else if (like.Left(1) == "%")
                                    {
                                        like = like.Replace("%", "");
                                        filterOp = "EndsWith";
                                    }
                                    else
                                    {
                                        like = like.Replace("%", "");
                                        filterOp = "StartsWith";
                                    }
                                    filterValue = like;
                                }
                                // Like has already been mapped to Contains, StartsWith or EndsWith
                                // above, so only these five string operators can add a filter.
                                switch (filterOp)
                                {
                                    case "==":
                                        var tmpDescSku1 = (string)filterValue;
                                        query = query.Where(r => r.DescSku == tmpDescSku1);
                                        break;
                                    case "!=":
                                        var tmpDescSku2 = (string)filterValue;
                                        query = query.Where(r => r.DescSku != tmpDescSku2);
                                        break;
                                    case "Contains":
                                        var tmpDescSku7 = (string)filterValue;
                                        query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescSku8 = (string)filterValue;
                                        query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescSku9 = (string)filterValue;
                                        query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
                                        break;
                                }
                            }
                        }
                    }
                    // Numeric columns accept comparison operators but get no Like conversion, so a
                    // Like or Contains operator on ID adds nothing. A Field whose value is the
                    // text 0 is also picked up here and by the IdArtigo, IdSku, Preco and
                    // PrecoPromocional loops.
                    foreach (var expression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "ID" || e.Value.ToString() == "0"))))
                    {
                        j = entitySearch.Expressions.IndexOf(expression);
                        if (j + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[j + 1].Name == "Operator" && entitySearch.Expressions[j + 2].Name == "Value")
                            {
                                filterOp = entitySearch.Expressions[j + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[j + 2].Value;
                                if (filterValue.IsNullOrEmpty()) { continue; }
                                switch (filterOp)
                                {
                                    case "==":
                                        // Unboxing with (int) succeeds only when the stored value
                                        // is a boxed Int32. A long, a decimal or a numeric string
                                        // throws InvalidCastException instead of being converted.
                                        var tmpID1 = (int)filterValue;
                                        query = query.Where(r => r.ID == tmpID1);
                                        break;
                                    case "!=":
                                        var tmpID2 = (int)filterValue;
                                        query = query.Where(r => r.ID != tmpID2);
                                        break;
                                    case "<":
                                        var tmpID3 = (int)filterValue;
                                        query = query.Where(r => r.ID < tmpID3);
                                        break;
                                    case "<=":
                                        var tmpID4 = (int)filterValue;
                                        query = query.Where(r => r.ID <= tmpID4);
                                        break;
                                    case ">":
                                        var tmpID5 = (int)filterValue;
                                        query = query.Where(r => r.ID > tmpID5);
                                        break;
                                    case ">=":
                                        var tmpID6 = (int)filterValue;
                                        query = query.Where(r => r.ID >= tmpID6);
                                        break;
                                }
                            }
                        }
                    }
                    // IdArtigo follows the same integer rules as ID. Two conditions such as '>='
                    // 10 and '<' 20 chain into a range filter that keeps values 10 through 19.
                    foreach (var expression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "IdArtigo" || e.Value.ToString() == "0"))))
                    {
                        j = entitySearch.Expressions.IndexOf(expression);
                        if (j + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[j + 1].Name == "Operator" && entitySearch.Expressions[j + 2].Name == "Value")
                            {
                                filterOp = entitySearch.Expressions[j + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[j + 2].Value;
                                if (filterValue.IsNullOrEmpty()) { continue; }
                                switch (filterOp)
                                {
                                    case "==":
                                        var tmpIdArtigo1 = (int)filterValue;
                                        query = query.Where(r => r.IdArtigo == tmpIdArtigo1);
                                        break;
                                    case "!=":
                                        var tmpIdArtigo2 = (int)filterValue;
                                        query = query.Where(r => r.IdArtigo != tmpIdArtigo2);
                                        break;
                                    case "<":
                                        var tmpIdArtigo3 = (int)filterValue;
                                        query = query.Where(r => r.IdArtigo < tmpIdArtigo3);
                                        break;
                                    case "<=":
                                        var tmpIdArtigo4 = (int)filterValue;
                                        query = query.Where(r => r.IdArtigo <= tmpIdArtigo4);
                                        break;
                                    case ">":
                                        var tmpIdArtigo5 = (int)filterValue;
                                        query = query.Where(r => r.IdArtigo > tmpIdArtigo5);
                                        break;
                                    case ">=":
                                        var tmpIdArtigo6 = (int)filterValue;
                                        query = query.Where(r => r.IdArtigo >= tmpIdArtigo6);
                                        break;
                                }
                            }
                        }
                    }
                    // IdLoja is nullable, and the extra text this loop also accepts as a field is
                    // 'null' rather than '' or 0.
                    foreach (var expression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "null"))))
                    {
                        j = entitySearch.Expressions.IndexOf(expression);
                        if (j + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[j + 1].Name == "Operator" && entitySearch.Expressions[j + 2].Name == "Value")
                            {
                                filterOp = entitySearch.Expressions[j + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[j + 2].Value;
                                if (filterValue.IsNullOrEmpty()) { continue; }
                                switch (filterOp)
                                {
                                    case "==":
                                        // Unboxing a boxed int into int? works, so the same Int32
                                        // values are accepted as for the other ID columns. A null
                                        // value never reaches this point because of the earlier
                                        // empty check.
                                        var tmpIdLoja1 = (int?)filterValue;
                                        query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                        break;
                                    case "!=":
                                        var tmpIdLoja2 = (int?)filterValue;
                                        query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                        break;
                                    case "<":
                                        var tmpIdLoja3 = (int?)filterValue;
                                        // Under C# lifted comparisons, a row whose IdLoja is null
                                        // fails every ordering test, so '<' and the other ordering
                                        // operators exclude such rows. How null rows compare once
                                        // the query is translated depends on the query provider.
                                        query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                        break;
                                    case "<=":
                                        var tmpIdLoja4 = (int?)filterValue;
                                        query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                        break;
                                    case ">":
                                        var tmpIdLoja5 = (int?)filterValue;
                                        query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                        break;
                                    case ">=":
                                        var tmpIdLoja6 = (int?)filterValue;
                                        query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                        break;
                                }
                            }
                        }
                    }
                    // IdSku uses the same integer handling as ID and IdArtigo, including the
                    // InvalidCastException for values that are not boxed Int32.
                    foreach (var expression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "IdSku" || e.Value.ToString() == "0"))))
                    {
                        j = entitySearch.Expressions.IndexOf(expression);
                        if (j + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[j + 1].Name == "Operator" && entitySearch.Expressions[j + 2].Name == "Value")
                            {
                                filterOp = entitySearch.Expressions[j + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[j + 2].Value;
                                if (filterValue.IsNullOrEmpty()) { continue; }
                                switch (filterOp)
                                {
                                    case "==":
                                        var tmpIdSku1 = (int)filterValue;
                                        query = query.Where(r => r.IdSku == tmpIdSku1);
                                        break;
                                    case "!=":
                                        var tmpIdSku2 = (int)filterValue;
                                        query = query.Where(r => r.IdSku != tmpIdSku2);
                                        break;
                                    case "<":
                                        var tmpIdSku3 = (int)filterValue;
                                        query = query.Where(r => r.IdSku < tmpIdSku3);
                                        break;
                                    case "<=":
                                        var tmpIdSku4 = (int)filterValue;
                                        query = query.Where(r => r.IdSku <= tmpIdSku4);
                                        break;
                                    case ">":
                                        var tmpIdSku5 = (int)filterValue;
                                        query = query.Where(r => r.IdSku > tmpIdSku5);
                                        break;
                                    case ">=":
                                        var tmpIdSku6 = (int)filterValue;
                                        query = query.Where(r => r.IdSku >= tmpIdSku6);
                                        break;
                                }
                            }
                        }
                    }
                    // Preco is compared as decimal, so the value must already be a boxed decimal.
                    // A boxed double or int such as 10 throws on the cast rather than matching
                    // 10.00.
                    foreach (var expression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "Preco" || e.Value.ToString() == "0"))))
                    {
                        j = entitySearch.Expressions.IndexOf(expression);
                        if (j + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[j + 1].Name == "Operator" && entitySearch.Expressions[j + 2].Name == "Value")
                            {
                                filterOp = entitySearch.Expressions[j + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[j + 2].Value;
                                if (filterValue.IsNullOrEmpty()) { continue; }
                                switch (filterOp)
                                {
                                    case "==":
                                        // Each case casts on its own, so the cast, and any
                                        // exception it throws, happens only when the operator is
                                        // one of the six handled ones.
                                        var tmpPreco1 = (decimal)filterValue;
                                        query = query.Where(r => r.Preco == tmpPreco1);
                                        break;
                                    case "!=":
                                        var tmpPreco2 = (decimal)filterValue;
                                        query = query.Where(r => r.Preco != tmpPreco2);
                                        break;
                                    case "<":
                                        var tmpPreco3 = (decimal)filterValue;
                                        query = query.Where(r => r.Preco < tmpPreco3);
                                        break;
                                    case "<=":
                                        var tmpPreco4 = (decimal)filterValue;
                                        query = query.Where(r => r.Preco <= tmpPreco4);
                                        break;
                                    case ">":
                                        var tmpPreco5 = (decimal)filterValue;
                                        query = query.Where(r => r.Preco > tmpPreco5);
                                        break;
                                    case ">=":
                                        var tmpPreco6 = (decimal)filterValue;
                                        query = query.Where(r => r.Preco >= tmpPreco6);
                                        break;
                                }
                            }
                        }
                    }
                    // PrecoPromocional repeats the decimal handling used for Preco. A filter such
                    // as '>' 0 combined with Preco conditions narrows the result to rows that meet
                    // both.
                    foreach (var expression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "PrecoPromocional" || e.Value.ToString() == "0"))))
                    {
                        j = entitySearch.Expressions.IndexOf(expression);
                        if (j + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[j + 1].Name == "Operator" && entitySearch.Expressions[j + 2].Name == "Value")
                            {
                                filterOp = entitySearch.Expressions[j + 1].Value.ToString();
                                filterValue = entitySearch.Expressions[j + 2].Value;
                                if (filterValue.IsNullOrEmpty()) { continue; }
                                switch (filterOp)
                                {
                                    case "==":
                                        var tmpPrecoPromocional1 = (decimal)filterValue;
                                        query = query.Where(r => r.PrecoPromocional == tmpPrecoPromocional1);
                                        break;
                                    case "!=":
                                        var tmpPrecoPromocional2 = (decimal)filterValue;
                                        query = query.Where(r => r.PrecoPromocional != tmpPrecoPromocional2);
                                        break;
                                    case "<":
                                        var tmpPrecoPromocional3 = (decimal)filterValue;
                                        query = query.Where(r => r.PrecoPromocional < tmpPrecoPromocional3);
                                        break;
                                    case "<=":
                                        var tmpPrecoPromocional4 = (decimal)filterValue;
                                        query = query.Where(r => r.PrecoPromocional <= tmpPrecoPromocional4);
                                        break;
                                    case ">":
                                        var tmpPrecoPromocional5 = (decimal)filterValue;
                                        query = query.Where(r => r.PrecoPromocional > tmpPrecoPromocional5);
                                        break;
                                    case ">=":
                                        var tmpPrecoPromocional6 = (decimal)filterValue;
                                        // This is the last column handled. After all the loops,
                                        // the caller's query holds every accepted condition in
                                        // list order, still not executed.
                                        query = query.Where(r => r.PrecoPromocional >= tmpPrecoPromocional6);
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
