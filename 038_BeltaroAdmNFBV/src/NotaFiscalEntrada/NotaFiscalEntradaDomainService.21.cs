/*
 * Narrows two IQueryable sources, of LnfNotaFiscalItemEntradaRomaneio and of
 * LnfNotaFiscalItemRelacionada rows, using search criteria held in EntitySearch objects. Each
 * EntitySearch whose EntityName matches the entity carries a flat Expressions list in which a
 * "Field" entry is expected to be followed by an "Operator" entry and then a "Value" entry. Both
 * methods find those triples for each supported column and append one Where clause per triple to
 * the query passed by ref, so all criteria combine as AND. A "Like" operator on a string column is
 * first rewritten to Contains, StartsWith or EndsWith from where its % signs sit.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Configuracao.BM;
using System;
using Beltaro.Business.Common;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marked [Ignore()] so this private helper is kept apart from the service's exposed
        /// operations; it only changes the caller's query variable and returns nothing.
        /// </summary>
        [Ignore()]
        private void SetLnfNotaFiscalItemEntradaRomaneioBusinessFilter(ref IQueryable<LnfNotaFiscalItemEntradaRomaneio> query, List<EntitySearch> entitySearchList)
        {
            // An empty criteria list leaves the query untouched; a null list would throw here, so
            // callers must pass a list.
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by every loop pass and reassigned each time, which
                // is why each case below copies the value into its own variable before building a
                // lambda.
                string ope;
                object valor;
                int indiceField;

                // Only criteria addressed to this entity name are read; criteria for other
                // entities in the same list are skipped.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntradaRomaneio"))
                {
                    //## Filtros ##
                    foreach (var expField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        // The field entry's position is needed because its operator and value are
                        // found by offset, at +1 and +2, rather than as named properties.
                        indiceField = entitySearch.Expressions.IndexOf(expField);

                        //### CodSku CodSku
                        if (indiceField + 2 < entitySearch.Expressions.Count)
                        {
                            // The index check just above guards against a field at the end of the
                            // list, and this name check ensures the triple is shaped Field,
                            // Operator, Value; if either fails, that field entry is ignored.
                            if (entitySearch.Expressions[indiceField + 1].Name == "Operator" && entitySearch.Expressions[indiceField + 2].Name == "Value")
                            {
                                // The operator is read as text and matched against fixed strings
                                // below, so casing and spelling must match exactly, for example
                                // "==" or "Like".
                                ope = entitySearch.Expressions[indiceField + 1].Value.ToString();
                                valor = entitySearch.Expressions[indiceField + 2].Value;
                                // When IsNullOrEmpty reports the value as empty, this field entry
                                // adds no filter and the loop moves to the next matching Field
                                // entry.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // "Like" carries SQL-style % wildcards; it is translated here into
                                // a string method that LINQ can express, then handled by the
                                // switch below like any other operator.
                                if (ope == "Like")
                                {
                                    var f = valor.ToString();
                                    // With % at both ends, every % is stripped and Contains is
                                    // used, so "%123%" filters on CodSku containing "123".
                                    if (f.Right(1) == "%" && f.Left(1) == "%")
                                    {
                                        f = f.Replace("%", "");
                                        ope = "Contains";
                                    }
                                    else if (f.Left(1) == "%")
                                    {
                                        // Leading % only: "%123" becomes EndsWith "123". Replace
                                        // removes every %, including any in the middle, not just
                                        // the leading one.
                                        f = f.Replace("%", "");
                                        ope = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other pattern falls here, including one with no % at
                                        // all, so "123%" and plain "123" both become StartsWith
                                        // "123".
                                        f = f.Replace("%", "");
                                        ope = "StartsWith";
                                    }

                                    // The stripped pattern replaces the original value, so the
                                    // casts in the switch below receive a string.
                                    valor = f;
                                }

                                // Operators other than the five listed, such as "<" or an
                                // unrecognised word, match no case and add no filter.
                                switch (ope)
                                {
                                    case "==":
                                        // The cast requires the Value to already be a string, or
                                        // null; any other boxed type throws InvalidCastException.
                                        // The copy into a fresh local is what the deferred lambda
                                        // captures, so later reassignments of valor cannot change
                                        // this filter.
                                        var tmpCodSku1 = (String)valor;
                                        query = query.Where(r => r.CodSku == tmpCodSku1);
                                        break;
                                    case "!=":
                                        var tmpCodSku2 = (String)valor;
                                        query = query.Where(r => r.CodSku != tmpCodSku2);
                                        break;
                                    case "Contains":
                                        var tmpCodSku7 = (String)valor;
                                        // Each Where wraps the previous query, so several CodSku
                                        // criteria stack, for example StartsWith "12" and != "129"
                                        // together.
                                        query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodSku8 = (String)valor;
                                        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodSku9 = (String)valor;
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
        /// Same triple-reading scheme as the Romaneio filter, repeated once per supported column of
        /// LnfNotaFiscalItemRelacionada: one date column and three string columns.
        /// </summary>
        [Ignore()]
        private void SetLnfNotaFiscalItemRelacionadaBusinessFilter(ref IQueryable<LnfNotaFiscalItemRelacionada> query, List<EntitySearch> entitySearchList)
        {
            // Skips all work for an empty list; each of the four loops below reads the same
            // Expressions list independently.
            if (entitySearchList.Count > 0)
            {
                string ope;
                object valor;
                int indiceField;

                // Inside each matching EntitySearch the four column loops run in order, and every
                // triple found adds another AND condition to the query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemRelacionada"))
                {
                    //## Filtros ##
                    foreach (var expField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissaoRelacionada" || e.Value.ToString() == "null")))
                    {
                        // A Field entry whose value is the text "null" also passes the filter
                        // above, and is then handled by this same date logic.
                        indiceField = entitySearch.Expressions.IndexOf(expField);

                        //### Relacionada DataEmissaoRelacionada
                        if (indiceField + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indiceField + 1].Name == "Operator" && entitySearch.Expressions[indiceField + 2].Name == "Value")
                            {
                                ope = entitySearch.Expressions[indiceField + 1].Value.ToString();
                                valor = entitySearch.Expressions[indiceField + 2].Value;
                                // A null or empty Value for the date means no date filter for this
                                // triple.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Only equality and inequality are supported for the date; "Like"
                                // is not rewritten here, so it and any other operator match no
                                // case and add nothing.
                                switch (ope)
                                {
                                    case "==":
                                        // Casting object to DateTime? unboxes, so the Value must
                                        // be a boxed DateTime or null; a date sent as text would
                                        // throw InvalidCastException.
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
                    //## Filtros ##
                    foreach (var expField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfDanfeChaveRelacionada" || e.Value.ToString() == "null")))
                    {
                        // Lookup for the invoice key column; the flow mirrors the CodSku filter,
                        // including the Like rewrite.
                        indiceField = entitySearch.Expressions.IndexOf(expField);

                        //### Relacionada NfDanfeChaveRelacionada
                        if (indiceField + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indiceField + 1].Name == "Operator" && entitySearch.Expressions[indiceField + 2].Name == "Value")
                            {
                                ope = entitySearch.Expressions[indiceField + 1].Value.ToString();
                                valor = entitySearch.Expressions[indiceField + 2].Value;
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Example: a Like value "%3519%" becomes Contains "3519", "%3519"
                                // becomes EndsWith "3519", and "3519%" or "3519" becomes
                                // StartsWith "3519".
                                if (ope == "Like")
                                {
                                    var f = valor.ToString();
                                    if (f.Right(1) == "%" && f.Left(1) == "%")
                                    {
                                        f = f.Replace("%", "");
                                        ope = "Contains";
                                    }
                                    else if (f.Left(1) == "%")
                                    {
                                        f = f.Replace("%", "");
                                        ope = "EndsWith";
                                    }
                                    else
                                    {
                                        f = f.Replace("%", "");
                                        ope = "StartsWith";
                                    }

                                    valor = f;
                                }

                                // String comparisons are built as expression trees on IQueryable,
                                // so how case and nulls are compared depends on the provider that
                                // runs the query.
                                switch (ope)
                                {
                                    case "==":
                                        var tmpNfDanfeChaveRelacionada1 = (String)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada == tmpNfDanfeChaveRelacionada1);
                                        break;
                                    case "!=":
                                        var tmpNfDanfeChaveRelacionada2 = (String)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada != tmpNfDanfeChaveRelacionada2);
                                        break;
                                    case "Contains":
                                        var tmpNfDanfeChaveRelacionada7 = (String)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada.Contains(tmpNfDanfeChaveRelacionada7));
                                        break;
                                    case "StartsWith":
                                        var tmpNfDanfeChaveRelacionada8 = (String)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada.StartsWith(tmpNfDanfeChaveRelacionada8));
                                        break;
                                    case "EndsWith":
                                        var tmpNfDanfeChaveRelacionada9 = (String)valor;
                                        query = query.Where(r => r.NfDanfeChaveRelacionada.EndsWith(tmpNfDanfeChaveRelacionada9));
                                        break;
                                }
                            }
                        }
                    }
                    //## Filtros ##
                    foreach (var expField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumeroRelacionada" || e.Value.ToString() == "null")))
                    {
                        // Lookup for the invoice number column, which is compared as a string, so
                        // "00123" and "123" are different values for == and !=.
                        indiceField = entitySearch.Expressions.IndexOf(expField);

                        //### Relacionada NfNumeroRelacionada
                        if (indiceField + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indiceField + 1].Name == "Operator" && entitySearch.Expressions[indiceField + 2].Name == "Value")
                            {
                                ope = entitySearch.Expressions[indiceField + 1].Value.ToString();
                                valor = entitySearch.Expressions[indiceField + 2].Value;
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Wildcards are stripped wherever they appear, so a value such as
                                // "1%2" becomes StartsWith "12".
                                if (ope == "Like")
                                {
                                    var f = valor.ToString();
                                    if (f.Right(1) == "%" && f.Left(1) == "%")
                                    {
                                        f = f.Replace("%", "");
                                        ope = "Contains";
                                    }
                                    else if (f.Left(1) == "%")
                                    {
                                        f = f.Replace("%", "");
                                        ope = "EndsWith";
                                    }
                                    else
                                    {
                                        f = f.Replace("%", "");
                                        ope = "StartsWith";
                                    }

                                    valor = f;
                                }

                                // Same five operators as the other string columns; an unknown
                                // operator leaves the query unchanged for this triple.
                                switch (ope)
                                {
                                    case "==":
                                        var tmpNfNumeroRelacionada1 = (String)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada == tmpNfNumeroRelacionada1);
                                        break;
                                    case "!=":
                                        var tmpNfNumeroRelacionada2 = (String)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada != tmpNfNumeroRelacionada2);
                                        break;
                                    case "Contains":
                                        var tmpNfNumeroRelacionada7 = (String)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada.Contains(tmpNfNumeroRelacionada7));
                                        break;
                                    case "StartsWith":
                                        var tmpNfNumeroRelacionada8 = (String)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada.StartsWith(tmpNfNumeroRelacionada8));
                                        break;
                                    case "EndsWith":
                                        var tmpNfNumeroRelacionada9 = (String)valor;
                                        query = query.Where(r => r.NfNumeroRelacionada.EndsWith(tmpNfNumeroRelacionada9));
                                        break;
                                }
                            }
                        }
                    }
                    //## Filtros ##
                    foreach (var expField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerieRelacionada" || e.Value.ToString() == "null")))
                    {
                        // Lookup for the series column, the last of the four; after it, the next
                        // matching EntitySearch, if any, adds further conditions.
                        indiceField = entitySearch.Expressions.IndexOf(expField);

                        //### Relacionada NfSerieRelacionada
                        if (indiceField + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indiceField + 1].Name == "Operator" && entitySearch.Expressions[indiceField + 2].Name == "Value")
                            {
                                ope = entitySearch.Expressions[indiceField + 1].Value.ToString();
                                valor = entitySearch.Expressions[indiceField + 2].Value;
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Like rewrite identical to the other string columns; the stripped
                                // text is stored back into valor before the switch.
                                if (ope == "Like")
                                {
                                    var f = valor.ToString();
                                    if (f.Right(1) == "%" && f.Left(1) == "%")
                                    {
                                        f = f.Replace("%", "");
                                        ope = "Contains";
                                    }
                                    else if (f.Left(1) == "%")
                                    {
                                        f = f.Replace("%", "");
                                        ope = "EndsWith";
                                    }
                                    else
                                    {
                                        f = f.Replace("%", "");
                                        ope = "StartsWith";
                                    }

                                    valor = f;
                                }

                                // Each case copies the value into its own local before building
                                // the lambda, keeping earlier filters fixed while valor is reused
                                // for later triples.
                                switch (ope)
                                {
                                    case "==":
                                        var tmpNfSerieRelacionada1 = (String)valor;
                                        query = query.Where(r => r.NfSerieRelacionada == tmpNfSerieRelacionada1);
                                        break;
                                    case "!=":
                                        var tmpNfSerieRelacionada2 = (String)valor;
                                        query = query.Where(r => r.NfSerieRelacionada != tmpNfSerieRelacionada2);
                                        break;
                                    case "Contains":
                                        var tmpNfSerieRelacionada7 = (String)valor;
                                        query = query.Where(r => r.NfSerieRelacionada.Contains(tmpNfSerieRelacionada7));
                                        break;
                                    case "StartsWith":
                                        var tmpNfSerieRelacionada8 = (String)valor;
                                        query = query.Where(r => r.NfSerieRelacionada.StartsWith(tmpNfSerieRelacionada8));
                                        break;
                                    case "EndsWith":
                                        var tmpNfSerieRelacionada9 = (String)valor;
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
