/*
 * Narrows Entity Framework queries over outgoing-invoice item records using search criteria sent
 * by the client. The criteria arrive as flat lists of Field, Operator and Value expressions,
 * grouped by entity name. Each method scans the EntitySearch entries for its entity and finds
 * every Field expression that names a supported column. It reads the Operator and Value that
 * follow that field and appends a matching Where clause to the caller's query through a ref
 * parameter. Each Where is applied to the already-filtered query, so all recognized criteria
 * combine with AND, and a SQL-style Like is first rewritten into Contains, StartsWith or EndsWith.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class NotaFiscalSaidaDomainService
    {
        /// <summary>
        /// Filters LnfNotaFiscalItemSaidaRomaneio rows by CodSku. The Ignore attribute keeps RIA
        /// Services from exposing this helper as a domain operation. The query is passed by ref
        /// because Where returns a new IQueryable, so the caller's variable is replaced by the
        /// filtered one. Nothing runs against the database here; execution waits until the caller
        /// enumerates the query.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemSaidaRomaneioBusinessFilter(ref IQueryable<LnfNotaFiscalItemSaidaRomaneio> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. The list itself must not be null, because
            // Count is read before anything else.
            if (entitySearchList.Count > 0)
            {
                // Criteria for other entities in the same list are ignored. If several entries
                // carry this entity name, each of them is processed in turn.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemSaidaRomaneio"))
                {
                    // Only the Field slot of a triple starts a match. The Operator and Value slots
                    // are reached by position from it, so the expression list must keep the Field,
                    // Operator, Value order.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        // IndexOf returns the position of the first element equal to this
                        // expression, and the two neighbouring slots are then read by offset from
                        // that position.
                        int entitySearchExpressionIndexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Makes sure both following slots exist. In a list of five expressions, a
                        // Field at index 2 gives 4 < 5 and is used, while a Field at index 3 gives
                        // 5 < 5 and is skipped, so a trailing incomplete triple adds no filter.
                        if (entitySearchExpressionIndexOf + 2 < entitySearch.Expressions.Count)
                        {
                            // If the neighbours are not named Operator and Value in that order,
                            // the triple is ignored rather than misread.
                            if (entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Name == "Operator" && entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Value.ToString();
                                object valor = entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Value;

                                // A blank search value adds no constraint at all. It does not
                                // filter for empty SKUs, so the rows returned are limited only by
                                // the other criteria.
                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // A Like value carries % wildcards that a LINQ comparison cannot
                                // take directly. The pattern is turned into one of three string
                                // methods, which Entity Framework translates back into a SQL LIKE.
                                if (operador == "Like")
                                {
                                    string valorTemp = valor.ToString();
                                    // When the Right(1) and Left(1) checks both see %, as with
                                    // "%123%", the value becomes "123" and the operator becomes
                                    // Contains.
                                    if (valorTemp.Right(1) == "%" && valorTemp.Left(1) == "%")
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (valorTemp.Left(1) == "%")
                                    {
                                        // Replace strips every %, not just the leading one. So
                                        // "%12%3" becomes EndsWith with "123", not a pattern with
                                        // a gap in the middle.
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other Like value ends up here, including one with
                                        // no % at all. Both "123%" and "123" become StartsWith
                                        // "123".
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    valor = valorTemp;
                                }

                                // An operator that is not listed, such as < or >, leaves the query
                                // unchanged and raises no error.
                                switch (operador)
                                {
                                    case "==":
                                        // The cast needs the value to be a string; any other boxed
                                        // type throws InvalidCastException here. The typed local
                                        // gives the lambda a string to compare with the column,
                                        // and Entity Framework sends the captured local as a query
                                        // parameter.
                                        var tmpCodSku1 = (string)valor;
                                        query = query.Where(r => r.CodSku == tmpCodSku1);
                                        break;
                                    case "!=":
                                        var tmpCodSku2 = (string)valor;
                                        query = query.Where(r => r.CodSku != tmpCodSku2);
                                        break;
                                    case "Contains":
                                        var tmpCodSku7 = (string)valor;
                                        // Contains, StartsWith and EndsWith turn into LIKE
                                        // predicates in SQL. Rows whose CodSku is null in the
                                        // database therefore match none of these three cases.
                                        query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodSku8 = (string)valor;
                                        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodSku9 = (string)valor;
                                        query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Filters LnfNotaFiscalItemRelacionada rows on four columns, with one loop per column over
        /// the same entity's expressions. Criteria on different columns are ANDed, and repeated
        /// criteria on one column stack onto each other. It follows the same ref and triple-reading
        /// rules as the CodSku filter above.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemRelacionadaBusinessFilter(ref IQueryable<LnfNotaFiscalItemRelacionada> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemRelacionada"))
                {
                    // The date column gets no Like rewriting. A Like operator on it reaches the
                    // switch below unmatched and adds no filter.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissaoRelacionada" || e.Value.ToString() == "null")))
                    {
                        int entitySearchExpressionIndexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchExpressionIndexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Name == "Operator" && entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Value.ToString();
                                object valor = entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only equality and inequality are handled for the date. Range
                                // operators are dropped without notice.
                                switch (operador)
                                {
                                    case "==":
                                        // This unboxing cast works only when the value is a boxed
                                        // DateTime; a date sent as text throws
                                        // InvalidCastException, so the client must send a typed
                                        // date. The comparison uses the full value, time of day
                                        // included. A date at midnight therefore misses a row
                                        // stored with a later time on the same day.
                                        var tmpDataEmissaoRelacionada1 = (DateTime?)valor;
                                        query = query.Where(r => r.DataEmissaoRelacionada == tmpDataEmissaoRelacionada1);
                                        break;
                                    case "!=":
                                        var tmpDataEmissaoRelacionada2 = (DateTime?)valor;
                                        query = query.Where(r => r.DataEmissaoRelacionada != tmpDataEmissaoRelacionada2);
                                        break;
                                }
                            }
                        }
                    }
                    // The access key column gets the same string handling as CodSku: Like
                    // rewriting followed by the five-way switch.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfDanfeChaveRelacionada" || e.Value.ToString() == "null")))
                    {
                        int entitySearchExpressionIndexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchExpressionIndexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Name == "Operator" && entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Value.ToString();
                                object valor = entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Value;

                                // Each loop has its own empty-value skip. A blank key criterion
                                // only ends this iteration and does not stop the number or series
                                // criteria handled by the loops that follow.
                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // For example, "%3519" becomes EndsWith "3519", and "3519%"
                                // becomes StartsWith "3519".
                                if (operador == "Like")
                                {
                                    string valorTemp = valor.ToString();
                                    if (valorTemp.Right(1) == "%" && valorTemp.Left(1) == "%")
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (valorTemp.Left(1) == "%")
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    valor = valorTemp;
                                }

                                // A non-string key value throws at the cast in any listed case.
                                // Unlisted operators leave the query as it was.
                                switch (operador)
                                {
                                    case "==":
                                        var tmpNfDanfeChaveRelacionada1 = (string)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada == tmpNfDanfeChaveRelacionada1);
                                        break;
                                    case "!=":
                                        var tmpNfDanfeChaveRelacionada2 = (string)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada != tmpNfDanfeChaveRelacionada2);
                                        break;
                                    case "Contains":
                                        var tmpNfDanfeChaveRelacionada7 = (string)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada.Contains(tmpNfDanfeChaveRelacionada7));
                                        break;
                                    case "StartsWith":
                                        var tmpNfDanfeChaveRelacionada8 = (string)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada.StartsWith(tmpNfDanfeChaveRelacionada8));
                                        break;
                                    case "EndsWith":
                                        var tmpNfDanfeChaveRelacionada9 = (string)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada.EndsWith(tmpNfDanfeChaveRelacionada9));
                                        break;
                                }
                            }
                        }
                    }
                    // The invoice number is compared as text, so == with "0123" does not match a
                    // stored "123". Pad or trim the value before searching if the stored format
                    // differs.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumeroRelacionada" || e.Value.ToString() == "null")))
                    {
                        int entitySearchExpressionIndexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchExpressionIndexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Name == "Operator" && entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Value.ToString();
                                object valor = entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like handling for the number uses the same end checks, so a
                                // value such as "%45%" becomes Contains "45".
                                if (operador == "Like")
                                {
                                    string valorTemp = valor.ToString();
                                    if (valorTemp.Right(1) == "%" && valorTemp.Left(1) == "%")
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (valorTemp.Left(1) == "%")
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    valor = valorTemp;
                                }

                                // Each case narrows the query that the key loop may already have
                                // filtered. An == on the number combined with a Contains on the
                                // key returns only rows that meet both.
                                switch (operador)
                                {
                                    case "==":
                                        var tmpNfNumeroRelacionada1 = (string)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada == tmpNfNumeroRelacionada1);
                                        break;
                                    case "!=":
                                        var tmpNfNumeroRelacionada2 = (string)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada != tmpNfNumeroRelacionada2);
                                        break;
                                    case "Contains":
                                        var tmpNfNumeroRelacionada7 = (string)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada.Contains(tmpNfNumeroRelacionada7));
                                        break;
                                    case "StartsWith":
                                        var tmpNfNumeroRelacionada8 = (string)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada.StartsWith(tmpNfNumeroRelacionada8));
                                        break;
                                    case "EndsWith":
                                        var tmpNfNumeroRelacionada9 = (string)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada.EndsWith(tmpNfNumeroRelacionada9));
                                        break;
                                }
                            }
                        }
                    }
                    // The series loop runs last, so its filter is added to whatever the date, key
                    // and number loops have already applied to the query.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerieRelacionada" || e.Value.ToString() == "null")))
                    {
                        int entitySearchExpressionIndexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchExpressionIndexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Name == "Operator" && entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[entitySearchExpressionIndexOf + 1].Value.ToString();
                                object valor = entitySearch.Expressions[entitySearchExpressionIndexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The same rewrite applies here: "1%" becomes StartsWith "1",
                                // which also matches series "10" or "12".
                                if (operador == "Like")
                                {
                                    string valorTemp = valor.ToString();
                                    if (valorTemp.Right(1) == "%" && valorTemp.Left(1) == "%")
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (valorTemp.Left(1) == "%")
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        valorTemp = valorTemp.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    valor = valorTemp;
                                }

                                // As with the other text columns, the value must be a string or
                                // the cast throws. Operators outside these five cases leave the
                                // query unchanged.
                                switch (operador)
                                {
                                    case "==":
                                        var tmpNfSerieRelacionada1 = (string)valor;
                                        query = query.Where(r => r.NfSerieRelacionada == tmpNfSerieRelacionada1);
                                        break;
                                    case "!=":
                                        var tmpNfSerieRelacionada2 = (string)valor;
                                        query = query.Where(r => r.NfSerieRelacionada != tmpNfSerieRelacionada2);
                                        break;
                                    case "Contains":
                                        var tmpNfSerieRelacionada7 = (string)valor;
                                        query = query.Where(r => r.NfSerieRelacionada.Contains(tmpNfSerieRelacionada7));
                                        break;
                                    case "StartsWith":
                                        var tmpNfSerieRelacionada8 = (string)valor;
                                        query = query.Where(r => r.NfSerieRelacionada.StartsWith(tmpNfSerieRelacionada8));
                                        break;
                                    case "EndsWith":
                                        var tmpNfSerieRelacionada9 = (string)valor;
                                        query = query.Where(r => r.NfSerieRelacionada.EndsWith(tmpNfSerieRelacionada9));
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
