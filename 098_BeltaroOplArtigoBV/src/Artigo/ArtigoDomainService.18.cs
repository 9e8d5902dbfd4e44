/*
 * Narrows a PrdArtigo query using search criteria that arrive as flat lists of expressions, where
 * each criterion is a Field entry followed by an Operator entry and then a Value entry. The single
 * private method walks every search aimed at PrdArtigo and scans its expression list once per
 * supported property. For each well-formed triple it appends a Where clause, so all accepted
 * criteria combine as a logical AND. Text properties accept equality, inequality and a Like
 * operator that is rewritten into Contains, StartsWith or EndsWith; flags accept only equality and
 * inequality; numeric properties add the four ordering comparisons. The query is passed by ref and
 * replaced after each Where, so the caller receives the composed, still unexecuted query when the
 * method returns.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data;
    using Beltaro.Data;
    using Beltaro.Opl.Artigo.BV;
	using Beltaro.Opl.Artigo.BV.Artigo;
	using System.Data;
	using System.Collections.Generic;
    
	using Beltaro.Tools;
	using System.Collections.Concurrent;
    using Beltaro.LinqExtensions;

	public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute stops the domain service host from exposing this helper as a domain
        /// operation. Callers pass the query by ref and a non-null search list; Count is read
        /// first, so a null list throws NullReferenceException. Some criteria add no filter and
        /// raise no error: those whose Operator text matches no case, and those whose Value
        /// IsNullOrEmpty reports as empty. In those cases the query stays as it was for that
        /// criterion.
        /// </summary>
        [IgnoreAttribute]
        private void SetPrdArtigoBusinessFilter(ref IQueryable<PrdArtigo> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched, and the caller gets back the same instance
            // it passed in.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is exactly PrdArtigo, compared case-sensitively,
                // are applied; searches for other entities in the same list are skipped. Several
                // PrdArtigo searches all add their Where clauses to the same query, so their
                // criteria are ANDed together. Nothing in this method can express an OR between
                // them.
                foreach (EntitySearch s in entitySearchList.Where(e => e.EntityName == "PrdArtigo"))
                {
                    // tipo and valor are declared once per search and reused by every property
                    // loop below. Each loop overwrites both before reading them, so no operator or
                    // value carries over from one property or triple to the next.
                    string tipo;
                    object valor;
                    
                    // Scans the expression list for Field entries whose value text is
                    // CodAgrupadorRegra or the literal '' written with two quote characters. That
                    // second text is also accepted by every other text-property loop, so a Field
                    // entry carrying '' has its triple applied to each text column in turn. Only
                    // entries named Field are tested, so an Operator or Value entry never starts a
                    // triple even if its text happens to match.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAgrupadorRegra" || e.Value.ToString() == "''")))
                    {
                        // IndexOf gives the position of the first element equal to exp. The
                        // Operator and Value are then read at the next two positions, so list
                        // order, not any nesting, ties the three parts of a criterion together. If
                        // two entries compare equal, both resolve to the earlier position.
                        int i = s.Expressions.IndexOf(exp);
                        // Both i + 1 and i + 2 must be valid indexes. With Count 5, a Field at
                        // index 2 passes because 4 < 5, while a Field at index 3 fails because 5 <
                        // 5 is false. A trailing Field without its Operator and Value is therefore
                        // skipped without error.
                        if (i + 2 < s.Expressions.Count)
                        {
                            // The next two entries must be named Operator and then Value, in that
                            // order. A Field followed directly by a Value, or by another Field, is
                            // skipped rather than misread.
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                // The operator text is read through ToString, so an Operator entry
                                // whose Value is null throws here. For this text column the texts
                                // that lead to a filter are ==, !=, Like, Contains, StartsWith and
                                // EndsWith.
                                tipo = s.Expressions[i + 1].Value.ToString();
                                // valor stays an object until the switch. It is cast to the
                                // property's type only inside the case that is chosen, so a type
                                // mismatch surfaces only when an operator actually matches.
                                valor = s.Expressions[i + 2].Value;

                                // continue moves on to the next matching Field entry in this same
                                // loop, not to the next property loop. One empty value therefore
                                // does not stop later triples for the same column from being
                                // applied.
                                if (valor.IsNullOrEmpty()) continue;

                                // Like is rewritten into one of the three string methods before
                                // the switch, which has no Like case of its own. The wildcard test
                                // looks only at what Right(1) and Left(1) return. A % in the
                                // middle of the text is removed by Replace but gets no wildcard
                                // meaning.
                                if (tipo == "Like")
                                {
                                    // ToString turns the value into text first, so a non-string
                                    // Value sent with Like still reaches a string method after the
                                    // rewrite.
                                    string valorAux = valor.ToString();
                                    // When Right(1) and Left(1) both return %, the criterion
                                    // becomes a substring search. A pattern such as %red% is
                                    // handled by this branch and ends up as Contains red.
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        // Replace removes every % in the text, not only the outer
                                        // ones: %a%b% becomes ab, so the inner wildcard is lost
                                        // and Contains looks for ab as one unbroken run.
                                        valorAux = valorAux.Replace("%", "");
                                        // tipo is overwritten here so that the switch below
                                        // selects the Contains case instead of finding no match
                                        // for Like.
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        // When only Left(1) returns %, the criterion becomes a
                                        // suffix test: %123 turns into 123 and the filter is
                                        // EndsWith 123.
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch also takes patterns with a trailing % only
                                        // and patterns with no % at all. Both abc% and abc become
                                        // StartsWith abc, so a Like without wildcards does not
                                        // mean equality here.
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    // valor now holds the stripped string, which the Contains,
                                    // StartsWith or EndsWith case casts back to string. A pattern
                                    // made only of % signs, such as %%, passes the empty check
                                    // above but ends up as an empty string, so Contains matches
                                    // any non-null value.
                                    valor = valorAux;
                                }

                                // Any operator text other than the five listed matches no case and
                                // adds no filter. That includes ordering operators such as <, and
                                // operator names sent in a different letter case.
                                switch (tipo)
                                {
                                    // Each case copies the value into its own block-scoped local
                                    // before building the lambda. The query runs later, so if the
                                    // lambda captured valor directly, a later triple's
                                    // reassignment would change what this Where compares against.
                                    // The cast to string throws InvalidCastException if the Value
                                    // holds a non-string, such as a boxed int.
                                    case "==": { string tmpCodAgrupadorRegra1 = (string)valor; query = query.Where(r => r.CodAgrupadorRegra == tmpCodAgrupadorRegra1); break; }
                                    // Under LINQ to Objects, string != treats null as a value, so
                                    // rows with a null CodAgrupadorRegra satisfy != for any
                                    // non-null text. A provider that translates the expression to
                                    // SQL may handle null rows differently.
                                    case "!=": { string tmpCodAgrupadorRegra2 = (string)valor; query = query.Where(r => r.CodAgrupadorRegra != tmpCodAgrupadorRegra2); break; }
                                    // Contains, StartsWith and EndsWith are called on the row's
                                    // CodAgrupadorRegra inside the expression tree. How a null
                                    // column or a difference in letter case behaves is decided by
                                    // the query provider that runs it. Under LINQ to Objects, a
                                    // null column would throw NullReferenceException.
                                    case "Contains": { string tmpCodAgrupadorRegra7 = (string)valor; query = query.Where(r => r.CodAgrupadorRegra.Contains(tmpCodAgrupadorRegra7)); break; }
                                    case "StartsWith": { string tmpCodAgrupadorRegra8 = (string)valor; query = query.Where(r => r.CodAgrupadorRegra.StartsWith(tmpCodAgrupadorRegra8)); break; }
                                    case "EndsWith": { string tmpCodAgrupadorRegra9 = (string)valor; query = query.Where(r => r.CodAgrupadorRegra.EndsWith(tmpCodAgrupadorRegra9)); break; }
                                }
                            }
                        }
                    }
                    // Applies the same triple parsing to CodCest. A list holding Field CodCest,
                    // Operator == and the text Value 123 adds Where CodCest == 123. The other
                    // loops add nothing for that triple, because only this loop's name test
                    // accepts CodCest.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodCest" || e.Value.ToString() == "''")))
                    {
                        // Example list: [Field CodCest, Operator ==, Value 123]. IndexOf returns
                        // 0, so indexes 1 and 2 supply the operator and value.
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    // Equality compares the whole column with the text exactly as
                                    // sent. % signs get no treatment here, since only Like is
                                    // rewritten.
                                    case "==": { string tmpCodCest1 = (string)valor; query = query.Where(r => r.CodCest == tmpCodCest1); break; }
                                    case "!=": { string tmpCodCest2 = (string)valor; query = query.Where(r => r.CodCest != tmpCodCest2); break; }
                                    case "Contains": { string tmpCodCest7 = (string)valor; query = query.Where(r => r.CodCest.Contains(tmpCodCest7)); break; }
                                    case "StartsWith": { string tmpCodCest8 = (string)valor; query = query.Where(r => r.CodCest.StartsWith(tmpCodCest8)); break; }
                                    case "EndsWith": { string tmpCodCest9 = (string)valor; query = query.Where(r => r.CodCest.EndsWith(tmpCodCest9)); break; }
                                }
                            }
                        }
                    }
                    // Filters CodClassifFiscal. Each property gets its own pass over the list, so
                    // a list naming CodClassifFiscal twice, say once with Like and once with !=,
                    // adds two Where clauses that must both hold.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodClassifFiscal" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        // With six entries holding two triples, the second Field sits at index 3
                        // and passes this check because 5 < 6.
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                // Trace for this column: Operator Like with Value %12 takes the
                                // leading-wildcard branch and becomes EndsWith 12 on
                                // CodClassifFiscal.
                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpCodClassifFiscal1 = (string)valor; query = query.Where(r => r.CodClassifFiscal == tmpCodClassifFiscal1); break; }
                                    case "!=": { string tmpCodClassifFiscal2 = (string)valor; query = query.Where(r => r.CodClassifFiscal != tmpCodClassifFiscal2); break; }
                                    case "Contains": { string tmpCodClassifFiscal7 = (string)valor; query = query.Where(r => r.CodClassifFiscal.Contains(tmpCodClassifFiscal7)); break; }
                                    case "StartsWith": { string tmpCodClassifFiscal8 = (string)valor; query = query.Where(r => r.CodClassifFiscal.StartsWith(tmpCodClassifFiscal8)); break; }
                                    case "EndsWith": { string tmpCodClassifFiscal9 = (string)valor; query = query.Where(r => r.CodClassifFiscal.EndsWith(tmpCodClassifFiscal9)); break; }
                                }
                            }
                        }
                    }
                    // Filters CodOrigemMercadoria. Each of the 42 property loops re-enumerates
                    // s.Expressions from the start, and each IndexOf scans it again, so the work
                    // per search grows with the list length times the number of properties.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodOrigemMercadoria" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        // A Field in the last or next-to-last position fails this check. With
                        // Count 4, Fields at indexes 2 and 3 are rejected.
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpCodOrigemMercadoria1 = (string)valor; query = query.Where(r => r.CodOrigemMercadoria == tmpCodOrigemMercadoria1); break; }
                                    case "!=": { string tmpCodOrigemMercadoria2 = (string)valor; query = query.Where(r => r.CodOrigemMercadoria != tmpCodOrigemMercadoria2); break; }
                                    case "Contains": { string tmpCodOrigemMercadoria7 = (string)valor; query = query.Where(r => r.CodOrigemMercadoria.Contains(tmpCodOrigemMercadoria7)); break; }
                                    case "StartsWith": { string tmpCodOrigemMercadoria8 = (string)valor; query = query.Where(r => r.CodOrigemMercadoria.StartsWith(tmpCodOrigemMercadoria8)); break; }
                                    case "EndsWith": { string tmpCodOrigemMercadoria9 = (string)valor; query = query.Where(r => r.CodOrigemMercadoria.EndsWith(tmpCodOrigemMercadoria9)); break; }
                                }
                            }
                        }
                    }
                    // Filters CodSku. Nothing here trims the value or changes its case, so spaces
                    // sent around a code stay part of the compared text.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            // Trace: [Field CodSku, Value x, Operator ==] fails here because index
                            // 1 is named Value, so the misordered triple is dropped.
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpCodSku1 = (string)valor; query = query.Where(r => r.CodSku == tmpCodSku1); break; }
                                    case "!=": { string tmpCodSku2 = (string)valor; query = query.Where(r => r.CodSku != tmpCodSku2); break; }
                                    case "Contains": { string tmpCodSku7 = (string)valor; query = query.Where(r => r.CodSku.Contains(tmpCodSku7)); break; }
                                    case "StartsWith": { string tmpCodSku8 = (string)valor; query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8)); break; }
                                    case "EndsWith": { string tmpCodSku9 = (string)valor; query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9)); break; }
                                }
                            }
                        }
                    }
                    // Filters CodTabelaPreco. Trace: Field CodTabelaPreco, Operator Like, Value
                    // %01% leaves 01 after Replace and adds Where CodTabelaPreco.Contains(01).
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodTabelaPreco" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                // The switch does not care how tipo got its value. A caller may
                                // send Contains, StartsWith or EndsWith directly as the Operator
                                // text and reach those cases without going through the Like
                                // rewrite.
                                switch (tipo)
                                {
                                    case "==": { string tmpCodTabelaPreco1 = (string)valor; query = query.Where(r => r.CodTabelaPreco == tmpCodTabelaPreco1); break; }
                                    case "!=": { string tmpCodTabelaPreco2 = (string)valor; query = query.Where(r => r.CodTabelaPreco != tmpCodTabelaPreco2); break; }
                                    case "Contains": { string tmpCodTabelaPreco7 = (string)valor; query = query.Where(r => r.CodTabelaPreco.Contains(tmpCodTabelaPreco7)); break; }
                                    case "StartsWith": { string tmpCodTabelaPreco8 = (string)valor; query = query.Where(r => r.CodTabelaPreco.StartsWith(tmpCodTabelaPreco8)); break; }
                                    case "EndsWith": { string tmpCodTabelaPreco9 = (string)valor; query = query.Where(r => r.CodTabelaPreco.EndsWith(tmpCodTabelaPreco9)); break; }
                                }
                            }
                        }
                    }
                    // Filters DescAgrupadorRegra. An underscore or other SQL Like character in the
                    // value gets no special meaning, since only % is examined and removed.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAgrupadorRegra" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpDescAgrupadorRegra1 = (string)valor; query = query.Where(r => r.DescAgrupadorRegra == tmpDescAgrupadorRegra1); break; }
                                    case "!=": { string tmpDescAgrupadorRegra2 = (string)valor; query = query.Where(r => r.DescAgrupadorRegra != tmpDescAgrupadorRegra2); break; }
                                    case "Contains": { string tmpDescAgrupadorRegra7 = (string)valor; query = query.Where(r => r.DescAgrupadorRegra.Contains(tmpDescAgrupadorRegra7)); break; }
                                    case "StartsWith": { string tmpDescAgrupadorRegra8 = (string)valor; query = query.Where(r => r.DescAgrupadorRegra.StartsWith(tmpDescAgrupadorRegra8)); break; }
                                    case "EndsWith": { string tmpDescAgrupadorRegra9 = (string)valor; query = query.Where(r => r.DescAgrupadorRegra.EndsWith(tmpDescAgrupadorRegra9)); break; }
                                }
                            }
                        }
                    }
                    // Filters DescCest. valor is read again from this triple's own Value entry, so
                    // a string left over from a Like rewrite on an earlier column is never reused
                    // here.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescCest" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpDescCest1 = (string)valor; query = query.Where(r => r.DescCest == tmpDescCest1); break; }
                                    case "!=": { string tmpDescCest2 = (string)valor; query = query.Where(r => r.DescCest != tmpDescCest2); break; }
                                    case "Contains": { string tmpDescCest7 = (string)valor; query = query.Where(r => r.DescCest.Contains(tmpDescCest7)); break; }
                                    case "StartsWith": { string tmpDescCest8 = (string)valor; query = query.Where(r => r.DescCest.StartsWith(tmpDescCest8)); break; }
                                    case "EndsWith": { string tmpDescCest9 = (string)valor; query = query.Where(r => r.DescCest.EndsWith(tmpDescCest9)); break; }
                                }
                            }
                        }
                    }
                    // Filters DescClassifFiscal. An Operator text in another case, such as like or
                    // LIKE, is not rewritten and then matches no switch case, so operator names
                    // are matched case-sensitively.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescClassifFiscal" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpDescClassifFiscal1 = (string)valor; query = query.Where(r => r.DescClassifFiscal == tmpDescClassifFiscal1); break; }
                                    case "!=": { string tmpDescClassifFiscal2 = (string)valor; query = query.Where(r => r.DescClassifFiscal != tmpDescClassifFiscal2); break; }
                                    case "Contains": { string tmpDescClassifFiscal7 = (string)valor; query = query.Where(r => r.DescClassifFiscal.Contains(tmpDescClassifFiscal7)); break; }
                                    case "StartsWith": { string tmpDescClassifFiscal8 = (string)valor; query = query.Where(r => r.DescClassifFiscal.StartsWith(tmpDescClassifFiscal8)); break; }
                                    case "EndsWith": { string tmpDescClassifFiscal9 = (string)valor; query = query.Where(r => r.DescClassifFiscal.EndsWith(tmpDescClassifFiscal9)); break; }
                                }
                            }
                        }
                    }
                    // Filters DescFinalidade. A text column offers no <, <=, > or >= case, so
                    // range criteria on this column add no filter.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescFinalidade" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpDescFinalidade1 = (string)valor; query = query.Where(r => r.DescFinalidade == tmpDescFinalidade1); break; }
                                    case "!=": { string tmpDescFinalidade2 = (string)valor; query = query.Where(r => r.DescFinalidade != tmpDescFinalidade2); break; }
                                    case "Contains": { string tmpDescFinalidade7 = (string)valor; query = query.Where(r => r.DescFinalidade.Contains(tmpDescFinalidade7)); break; }
                                    case "StartsWith": { string tmpDescFinalidade8 = (string)valor; query = query.Where(r => r.DescFinalidade.StartsWith(tmpDescFinalidade8)); break; }
                                    case "EndsWith": { string tmpDescFinalidade9 = (string)valor; query = query.Where(r => r.DescFinalidade.EndsWith(tmpDescFinalidade9)); break; }
                                }
                            }
                        }
                    }
                    // Filters DescOrigemMercadoria. != is not expanded for patterns, so != %x%
                    // excludes only rows whose value is literally %x%.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescOrigemMercadoria" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpDescOrigemMercadoria1 = (string)valor; query = query.Where(r => r.DescOrigemMercadoria == tmpDescOrigemMercadoria1); break; }
                                    case "!=": { string tmpDescOrigemMercadoria2 = (string)valor; query = query.Where(r => r.DescOrigemMercadoria != tmpDescOrigemMercadoria2); break; }
                                    case "Contains": { string tmpDescOrigemMercadoria7 = (string)valor; query = query.Where(r => r.DescOrigemMercadoria.Contains(tmpDescOrigemMercadoria7)); break; }
                                    case "StartsWith": { string tmpDescOrigemMercadoria8 = (string)valor; query = query.Where(r => r.DescOrigemMercadoria.StartsWith(tmpDescOrigemMercadoria8)); break; }
                                    case "EndsWith": { string tmpDescOrigemMercadoria9 = (string)valor; query = query.Where(r => r.DescOrigemMercadoria.EndsWith(tmpDescOrigemMercadoria9)); break; }
                                }
                            }
                        }
                    }
                    // Filters DescSku. Two triples, == A and == B, produce two chained Where
                    // clauses, and together they keep no row unless A equals B.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpDescSku1 = (string)valor; query = query.Where(r => r.DescSku == tmpDescSku1); break; }
                                    case "!=": { string tmpDescSku2 = (string)valor; query = query.Where(r => r.DescSku != tmpDescSku2); break; }
                                    case "Contains": { string tmpDescSku7 = (string)valor; query = query.Where(r => r.DescSku.Contains(tmpDescSku7)); break; }
                                    case "StartsWith": { string tmpDescSku8 = (string)valor; query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8)); break; }
                                    case "EndsWith": { string tmpDescSku9 = (string)valor; query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9)); break; }
                                }
                            }
                        }
                    }
                    // Flag loop: the Field text must be DesmembraItemEstoque or false. The text
                    // false is also accepted by the other flag loops, except PermiteEditar, which
                    // accepts true instead. There is no Like rewrite, and only == and != have
                    // cases, so pattern or ordering operators on a flag add no filter.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DesmembraItemEstoque" || e.Value.ToString() == "false")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    // The cast unboxes to bool, so the Value must be a boxed bool.
                                    // A string such as true, or a boxed int 1, throws
                                    // InvalidCastException instead of being converted.
                                    case "==": { bool tmpDesmembraItemEstoque1 = (bool)valor; query = query.Where(r => r.DesmembraItemEstoque == tmpDesmembraItemEstoque1); break; }
                                    case "!=": { bool tmpDesmembraItemEstoque2 = (bool)valor; query = query.Where(r => r.DesmembraItemEstoque != tmpDesmembraItemEstoque2); break; }
                                }
                            }
                        }
                    }
                    // Filters DesmembraItemFiscal with the same triple checks. An operator text
                    // with surrounding spaces is not trimmed and so matches neither case.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DesmembraItemFiscal" || e.Value.ToString() == "false")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { bool tmpDesmembraItemFiscal1 = (bool)valor; query = query.Where(r => r.DesmembraItemFiscal == tmpDesmembraItemFiscal1); break; }
                                    case "!=": { bool tmpDesmembraItemFiscal2 = (bool)valor; query = query.Where(r => r.DesmembraItemFiscal != tmpDesmembraItemFiscal2); break; }
                                }
                            }
                        }
                    }
                    // Filters DesmembraItemVenda. Trace: Field DesmembraItemVenda, Operator ==,
                    // Value true as a boxed bool adds Where DesmembraItemVenda == true.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DesmembraItemVenda" || e.Value.ToString() == "false")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { bool tmpDesmembraItemVenda1 = (bool)valor; query = query.Where(r => r.DesmembraItemVenda == tmpDesmembraItemVenda1); break; }
                                    case "!=": { bool tmpDesmembraItemVenda2 = (bool)valor; query = query.Where(r => r.DesmembraItemVenda != tmpDesmembraItemVenda2); break; }
                                }
                            }
                        }
                    }
                    // Numeric loop for IdAgrupadorRegra: the Field text must be IdAgrupadorRegra
                    // or 0. The text 0 is also accepted by the other numeric loops, except
                    // LxEmbalagem, which accepts 1. Six operators are supported, equality plus the
                    // four orderings; Like has no rewrite here and matches no case.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAgrupadorRegra" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                // Numeric columns use ==, !=, <, <=, > and >=. Contains,
                                // StartsWith, EndsWith and Like fall through the switch with no
                                // effect.
                                switch (tipo)
                                {
                                    // Unboxing to int? succeeds for a boxed int or a null. Any
                                    // other boxed type throws InvalidCastException, so a Value
                                    // sent as a long 5L or as the string 5 is not accepted.
                                    case "==": { int? tmpIdAgrupadorRegra1 = (int?)valor; query = query.Where(r => r.IdAgrupadorRegra == tmpIdAgrupadorRegra1); break; }
                                    case "!=": { int? tmpIdAgrupadorRegra2 = (int?)valor; query = query.Where(r => r.IdAgrupadorRegra != tmpIdAgrupadorRegra2); break; }
                                    // Ordering comparisons on nullable operands are lifted: if
                                    // either side is null the result is false. Under LINQ to
                                    // Objects, rows with a null IdAgrupadorRegra therefore never
                                    // satisfy <, <=, > or >=.
                                    case "<": { int? tmpIdAgrupadorRegra3 = (int?)valor; query = query.Where(r => r.IdAgrupadorRegra < tmpIdAgrupadorRegra3); break; }
                                    case "<=": { int? tmpIdAgrupadorRegra4 = (int?)valor; query = query.Where(r => r.IdAgrupadorRegra <= tmpIdAgrupadorRegra4); break; }
                                    case ">": { int? tmpIdAgrupadorRegra5 = (int?)valor; query = query.Where(r => r.IdAgrupadorRegra > tmpIdAgrupadorRegra5); break; }
                                    case ">=": { int? tmpIdAgrupadorRegra6 = (int?)valor; query = query.Where(r => r.IdAgrupadorRegra >= tmpIdAgrupadorRegra6); break; }
                                }
                            }
                        }
                    }
                    // Filters IdCest with the int? cast. Range trace: two triples, IdCest >= 10
                    // and IdCest < 20, add two Where clauses that together keep 10 through 19.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCest" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { int? tmpIdCest1 = (int?)valor; query = query.Where(r => r.IdCest == tmpIdCest1); break; }
                                    case "!=": { int? tmpIdCest2 = (int?)valor; query = query.Where(r => r.IdCest != tmpIdCest2); break; }
                                    case "<": { int? tmpIdCest3 = (int?)valor; query = query.Where(r => r.IdCest < tmpIdCest3); break; }
                                    case "<=": { int? tmpIdCest4 = (int?)valor; query = query.Where(r => r.IdCest <= tmpIdCest4); break; }
                                    case ">": { int? tmpIdCest5 = (int?)valor; query = query.Where(r => r.IdCest > tmpIdCest5); break; }
                                    case ">=": { int? tmpIdCest6 = (int?)valor; query = query.Where(r => r.IdCest >= tmpIdCest6); break; }
                                }
                            }
                        }
                    }
                    // Filters IdClassifFiscal, whose value is unboxed as short?. Unboxing needs
                    // the boxed type to be exactly short, so a boxed int 7 throws
                    // InvalidCastException even though 7 fits in a short. The code that builds the
                    // Value must box a short.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdClassifFiscal" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { short? tmpIdClassifFiscal1 = (short?)valor; query = query.Where(r => r.IdClassifFiscal == tmpIdClassifFiscal1); break; }
                                    case "!=": { short? tmpIdClassifFiscal2 = (short?)valor; query = query.Where(r => r.IdClassifFiscal != tmpIdClassifFiscal2); break; }
                                    case "<": { short? tmpIdClassifFiscal3 = (short?)valor; query = query.Where(r => r.IdClassifFiscal < tmpIdClassifFiscal3); break; }
                                    case "<=": { short? tmpIdClassifFiscal4 = (short?)valor; query = query.Where(r => r.IdClassifFiscal <= tmpIdClassifFiscal4); break; }
                                    case ">": { short? tmpIdClassifFiscal5 = (short?)valor; query = query.Where(r => r.IdClassifFiscal > tmpIdClassifFiscal5); break; }
                                    case ">=": { short? tmpIdClassifFiscal6 = (short?)valor; query = query.Where(r => r.IdClassifFiscal >= tmpIdClassifFiscal6); break; }
                                }
                            }
                        }
                    }
                    // Filters IdFinalidadeSKU, also unboxed as short?. The Field text must spell
                    // IdFinalidadeSKU with exactly these capital letters, because the name test is
                    // plain string equality.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdFinalidadeSKU" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { short? tmpIdFinalidadeSKU1 = (short?)valor; query = query.Where(r => r.IdFinalidadeSKU == tmpIdFinalidadeSKU1); break; }
                                    case "!=": { short? tmpIdFinalidadeSKU2 = (short?)valor; query = query.Where(r => r.IdFinalidadeSKU != tmpIdFinalidadeSKU2); break; }
                                    case "<": { short? tmpIdFinalidadeSKU3 = (short?)valor; query = query.Where(r => r.IdFinalidadeSKU < tmpIdFinalidadeSKU3); break; }
                                    case "<=": { short? tmpIdFinalidadeSKU4 = (short?)valor; query = query.Where(r => r.IdFinalidadeSKU <= tmpIdFinalidadeSKU4); break; }
                                    case ">": { short? tmpIdFinalidadeSKU5 = (short?)valor; query = query.Where(r => r.IdFinalidadeSKU > tmpIdFinalidadeSKU5); break; }
                                    case ">=": { short? tmpIdFinalidadeSKU6 = (short?)valor; query = query.Where(r => r.IdFinalidadeSKU >= tmpIdFinalidadeSKU6); break; }
                                }
                            }
                        }
                    }
                    // Filters IdOrigemMercadoria, unboxed as byte?, so the Value must be a boxed
                    // byte from 0 to 255; a boxed int or short throws InvalidCastException. Trace:
                    // Operator <= with byte 2 keeps rows whose value is 0, 1 or 2.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOrigemMercadoria" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { byte? tmpIdOrigemMercadoria1 = (byte?)valor; query = query.Where(r => r.IdOrigemMercadoria == tmpIdOrigemMercadoria1); break; }
                                    case "!=": { byte? tmpIdOrigemMercadoria2 = (byte?)valor; query = query.Where(r => r.IdOrigemMercadoria != tmpIdOrigemMercadoria2); break; }
                                    case "<": { byte? tmpIdOrigemMercadoria3 = (byte?)valor; query = query.Where(r => r.IdOrigemMercadoria < tmpIdOrigemMercadoria3); break; }
                                    case "<=": { byte? tmpIdOrigemMercadoria4 = (byte?)valor; query = query.Where(r => r.IdOrigemMercadoria <= tmpIdOrigemMercadoria4); break; }
                                    case ">": { byte? tmpIdOrigemMercadoria5 = (byte?)valor; query = query.Where(r => r.IdOrigemMercadoria > tmpIdOrigemMercadoria5); break; }
                                    case ">=": { byte? tmpIdOrigemMercadoria6 = (byte?)valor; query = query.Where(r => r.IdOrigemMercadoria >= tmpIdOrigemMercadoria6); break; }
                                }
                            }
                        }
                    }
                    // Filters IdSku with an int? value. Trace: Operator > with 100 keeps IdSku 101
                    // and above; the bound itself is excluded, whereas >= 100 keeps it.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSku" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { int? tmpIdSku1 = (int?)valor; query = query.Where(r => r.IdSku == tmpIdSku1); break; }
                                    case "!=": { int? tmpIdSku2 = (int?)valor; query = query.Where(r => r.IdSku != tmpIdSku2); break; }
                                    case "<": { int? tmpIdSku3 = (int?)valor; query = query.Where(r => r.IdSku < tmpIdSku3); break; }
                                    case "<=": { int? tmpIdSku4 = (int?)valor; query = query.Where(r => r.IdSku <= tmpIdSku4); break; }
                                    case ">": { int? tmpIdSku5 = (int?)valor; query = query.Where(r => r.IdSku > tmpIdSku5); break; }
                                    case ">=": { int? tmpIdSku6 = (int?)valor; query = query.Where(r => r.IdSku >= tmpIdSku6); break; }
                                }
                            }
                        }
                    }
                    // Filters the InativoSku flag with == or !=, using a boxed bool value. tipo is
                    // reread from this triple, so an operator rewritten by a Like on a text column
                    // never carries over.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "InativoSku" || e.Value.ToString() == "false")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { bool tmpInativoSku1 = (bool)valor; query = query.Where(r => r.InativoSku == tmpInativoSku1); break; }
                                    case "!=": { bool tmpInativoSku2 = (bool)valor; query = query.Where(r => r.InativoSku != tmpInativoSku2); break; }
                                }
                            }
                        }
                    }
                    // Filters IndicaNumeroSerie. A triple whose Value IsNullOrEmpty reports as
                    // empty is skipped before the bool cast is reached.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaNumeroSerie" || e.Value.ToString() == "false")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { bool tmpIndicaNumeroSerie1 = (bool)valor; query = query.Where(r => r.IndicaNumeroSerie == tmpIndicaNumeroSerie1); break; }
                                    case "!=": { bool tmpIndicaNumeroSerie2 = (bool)valor; query = query.Where(r => r.IndicaNumeroSerie != tmpIndicaNumeroSerie2); break; }
                                }
                            }
                        }
                    }
                    // Filters IndicaSkuCompra. The flag loops read the same three positions as the
                    // text loops, so a Field followed by a Value with no Operator between them is
                    // skipped by the shape check rather than compared.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaSkuCompra" || e.Value.ToString() == "false")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { bool tmpIndicaSkuCompra1 = (bool)valor; query = query.Where(r => r.IndicaSkuCompra == tmpIndicaSkuCompra1); break; }
                                    case "!=": { bool tmpIndicaSkuCompra2 = (bool)valor; query = query.Where(r => r.IndicaSkuCompra != tmpIndicaSkuCompra2); break; }
                                }
                            }
                        }
                    }
                    // Filters IndicaSkuVenda. Trace: Field IndicaSkuVenda, Operator !=, Value
                    // false as a boxed bool adds Where IndicaSkuVenda != false.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaSkuVenda" || e.Value.ToString() == "false")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { bool tmpIndicaSkuVenda1 = (bool)valor; query = query.Where(r => r.IndicaSkuVenda == tmpIndicaSkuVenda1); break; }
                                    case "!=": { bool tmpIndicaSkuVenda2 = (bool)valor; query = query.Where(r => r.IndicaSkuVenda != tmpIndicaSkuVenda2); break; }
                                }
                            }
                        }
                    }
                    // Filters LxEmbalagem. Its Field text must be LxEmbalagem or the literal 1,
                    // unlike the other numeric loops, which accept 0. The value is unboxed to a
                    // non-nullable byte, so unboxing a null throws NullReferenceException and a
                    // boxed int throws InvalidCastException.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxEmbalagem" || e.Value.ToString() == "1")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    // The bound is a byte from 0 to 255, so no comparison against
                                    // a larger number can be expressed for this column.
                                    case "==": { byte tmpLxEmbalagem1 = (byte)valor; query = query.Where(r => r.LxEmbalagem == tmpLxEmbalagem1); break; }
                                    case "!=": { byte tmpLxEmbalagem2 = (byte)valor; query = query.Where(r => r.LxEmbalagem != tmpLxEmbalagem2); break; }
                                    case "<": { byte tmpLxEmbalagem3 = (byte)valor; query = query.Where(r => r.LxEmbalagem < tmpLxEmbalagem3); break; }
                                    case "<=": { byte tmpLxEmbalagem4 = (byte)valor; query = query.Where(r => r.LxEmbalagem <= tmpLxEmbalagem4); break; }
                                    case ">": { byte tmpLxEmbalagem5 = (byte)valor; query = query.Where(r => r.LxEmbalagem > tmpLxEmbalagem5); break; }
                                    case ">=": { byte tmpLxEmbalagem6 = (byte)valor; query = query.Where(r => r.LxEmbalagem >= tmpLxEmbalagem6); break; }
                                }
                            }
                        }
                    }
                    // Filters MultiploUnidade, unboxed as decimal?. A boxed double such as 1.5
                    // throws InvalidCastException; the Value must already be a decimal, for
                    // example 1.5m.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MultiploUnidade" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    // Decimal equality compares numeric value and ignores scale,
                                    // so 2.0m and 2m select the same rows in the comparison
                                    // itself.
                                    case "==": { decimal? tmpMultiploUnidade1 = (decimal?)valor; query = query.Where(r => r.MultiploUnidade == tmpMultiploUnidade1); break; }
                                    case "!=": { decimal? tmpMultiploUnidade2 = (decimal?)valor; query = query.Where(r => r.MultiploUnidade != tmpMultiploUnidade2); break; }
                                    case "<": { decimal? tmpMultiploUnidade3 = (decimal?)valor; query = query.Where(r => r.MultiploUnidade < tmpMultiploUnidade3); break; }
                                    case "<=": { decimal? tmpMultiploUnidade4 = (decimal?)valor; query = query.Where(r => r.MultiploUnidade <= tmpMultiploUnidade4); break; }
                                    case ">": { decimal? tmpMultiploUnidade5 = (decimal?)valor; query = query.Where(r => r.MultiploUnidade > tmpMultiploUnidade5); break; }
                                    case ">=": { decimal? tmpMultiploUnidade6 = (decimal?)valor; query = query.Where(r => r.MultiploUnidade >= tmpMultiploUnidade6); break; }
                                }
                            }
                        }
                    }
                    // Filters PesoBruto. Trace: PesoBruto <= 10m keeps 10.00 and below; adding a
                    // separate PesoBruto > 2m triple narrows the result to values above 2 up to
                    // 10.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PesoBruto" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    case "==": { decimal? tmpPesoBruto1 = (decimal?)valor; query = query.Where(r => r.PesoBruto == tmpPesoBruto1); break; }
                                    case "!=": { decimal? tmpPesoBruto2 = (decimal?)valor; query = query.Where(r => r.PesoBruto != tmpPesoBruto2); break; }
                                    case "<": { decimal? tmpPesoBruto3 = (decimal?)valor; query = query.Where(r => r.PesoBruto < tmpPesoBruto3); break; }
                                    case "<=": { decimal? tmpPesoBruto4 = (decimal?)valor; query = query.Where(r => r.PesoBruto <= tmpPesoBruto4); break; }
                                    case ">": { decimal? tmpPesoBruto5 = (decimal?)valor; query = query.Where(r => r.PesoBruto > tmpPesoBruto5); break; }
                                    case ">=": { decimal? tmpPesoBruto6 = (decimal?)valor; query = query.Where(r => r.PesoBruto >= tmpPesoBruto6); break; }
                                }
                            }
                        }
                    }
                    // Filters PesoLiquido with the six comparison operators. A triple whose
                    // Operator is <> matches none of them and adds nothing; only != expresses
                    // inequality here.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PesoLiquido" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    case "==": { decimal? tmpPesoLiquido1 = (decimal?)valor; query = query.Where(r => r.PesoLiquido == tmpPesoLiquido1); break; }
                                    case "!=": { decimal? tmpPesoLiquido2 = (decimal?)valor; query = query.Where(r => r.PesoLiquido != tmpPesoLiquido2); break; }
                                    case "<": { decimal? tmpPesoLiquido3 = (decimal?)valor; query = query.Where(r => r.PesoLiquido < tmpPesoLiquido3); break; }
                                    case "<=": { decimal? tmpPesoLiquido4 = (decimal?)valor; query = query.Where(r => r.PesoLiquido <= tmpPesoLiquido4); break; }
                                    case ">": { decimal? tmpPesoLiquido5 = (decimal?)valor; query = query.Where(r => r.PesoLiquido > tmpPesoLiquido5); break; }
                                    case ">=": { decimal? tmpPesoLiquido6 = (decimal?)valor; query = query.Where(r => r.PesoLiquido >= tmpPesoLiquido6); break; }
                                }
                            }
                        }
                    }
                    // Filters QtdeLoteEconomicoCompra. Trace: Operator == with 12m adds Where
                    // QtdeLoteEconomicoCompra == 12m, while a Value sent as the string 12 throws
                    // InvalidCastException at the decimal? unboxing.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeLoteEconomicoCompra" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    case "==": { decimal? tmpQtdeLoteEconomicoCompra1 = (decimal?)valor; query = query.Where(r => r.QtdeLoteEconomicoCompra == tmpQtdeLoteEconomicoCompra1); break; }
                                    case "!=": { decimal? tmpQtdeLoteEconomicoCompra2 = (decimal?)valor; query = query.Where(r => r.QtdeLoteEconomicoCompra != tmpQtdeLoteEconomicoCompra2); break; }
                                    case "<": { decimal? tmpQtdeLoteEconomicoCompra3 = (decimal?)valor; query = query.Where(r => r.QtdeLoteEconomicoCompra < tmpQtdeLoteEconomicoCompra3); break; }
                                    case "<=": { decimal? tmpQtdeLoteEconomicoCompra4 = (decimal?)valor; query = query.Where(r => r.QtdeLoteEconomicoCompra <= tmpQtdeLoteEconomicoCompra4); break; }
                                    case ">": { decimal? tmpQtdeLoteEconomicoCompra5 = (decimal?)valor; query = query.Where(r => r.QtdeLoteEconomicoCompra > tmpQtdeLoteEconomicoCompra5); break; }
                                    case ">=": { decimal? tmpQtdeLoteEconomicoCompra6 = (decimal?)valor; query = query.Where(r => r.QtdeLoteEconomicoCompra >= tmpQtdeLoteEconomicoCompra6); break; }
                                }
                            }
                        }
                    }
                    // Filters QtdeMinCompra. Trace: >= 5m keeps 5 and above, while > 5m drops rows
                    // equal to exactly 5.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeMinCompra" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    case "==": { decimal? tmpQtdeMinCompra1 = (decimal?)valor; query = query.Where(r => r.QtdeMinCompra == tmpQtdeMinCompra1); break; }
                                    case "!=": { decimal? tmpQtdeMinCompra2 = (decimal?)valor; query = query.Where(r => r.QtdeMinCompra != tmpQtdeMinCompra2); break; }
                                    case "<": { decimal? tmpQtdeMinCompra3 = (decimal?)valor; query = query.Where(r => r.QtdeMinCompra < tmpQtdeMinCompra3); break; }
                                    case "<=": { decimal? tmpQtdeMinCompra4 = (decimal?)valor; query = query.Where(r => r.QtdeMinCompra <= tmpQtdeMinCompra4); break; }
                                    case ">": { decimal? tmpQtdeMinCompra5 = (decimal?)valor; query = query.Where(r => r.QtdeMinCompra > tmpQtdeMinCompra5); break; }
                                    case ">=": { decimal? tmpQtdeMinCompra6 = (decimal?)valor; query = query.Where(r => r.QtdeMinCompra >= tmpQtdeMinCompra6); break; }
                                }
                            }
                        }
                    }
                    // Filters QtdeMultiploCompra. The order of the property loops only sets the
                    // order of the Where calls, which does not change the rows that an AND of
                    // clauses keeps.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeMultiploCompra" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    case "==": { decimal? tmpQtdeMultiploCompra1 = (decimal?)valor; query = query.Where(r => r.QtdeMultiploCompra == tmpQtdeMultiploCompra1); break; }
                                    case "!=": { decimal? tmpQtdeMultiploCompra2 = (decimal?)valor; query = query.Where(r => r.QtdeMultiploCompra != tmpQtdeMultiploCompra2); break; }
                                    case "<": { decimal? tmpQtdeMultiploCompra3 = (decimal?)valor; query = query.Where(r => r.QtdeMultiploCompra < tmpQtdeMultiploCompra3); break; }
                                    case "<=": { decimal? tmpQtdeMultiploCompra4 = (decimal?)valor; query = query.Where(r => r.QtdeMultiploCompra <= tmpQtdeMultiploCompra4); break; }
                                    case ">": { decimal? tmpQtdeMultiploCompra5 = (decimal?)valor; query = query.Where(r => r.QtdeMultiploCompra > tmpQtdeMultiploCompra5); break; }
                                    case ">=": { decimal? tmpQtdeMultiploCompra6 = (decimal?)valor; query = query.Where(r => r.QtdeMultiploCompra >= tmpQtdeMultiploCompra6); break; }
                                }
                            }
                        }
                    }

                    // Filters the text column ObsSku with the same Like rewrite as the other text
                    // columns. Trace: Like with %fragil% becomes Contains fragil, so any value
                    // holding that text anywhere matches, subject to the provider's case rules.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ObsSku" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpObsSku1 = (string)valor; query = query.Where(r => r.ObsSku == tmpObsSku1); break; }
                                    case "!=": { string tmpObsSku2 = (string)valor; query = query.Where(r => r.ObsSku != tmpObsSku2); break; }
                                    case "Contains": { string tmpObsSku7 = (string)valor; query = query.Where(r => r.ObsSku.Contains(tmpObsSku7)); break; }
                                    case "StartsWith": { string tmpObsSku8 = (string)valor; query = query.Where(r => r.ObsSku.StartsWith(tmpObsSku8)); break; }
                                    case "EndsWith": { string tmpObsSku9 = (string)valor; query = query.Where(r => r.ObsSku.EndsWith(tmpObsSku9)); break; }
                                }
                            }
                        }
                    }
                    // Filters the GeraCBSku flag. The loop is matched by the column name or the
                    // text false, supports only == and !=, and needs a boxed bool value.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "GeraCBSku" || e.Value.ToString() == "false")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { bool tmpGeraCBSku1 = (bool)valor; query = query.Where(r => r.GeraCBSku == tmpGeraCBSku1); break; }
                                    case "!=": { bool tmpGeraCBSku2 = (bool)valor; query = query.Where(r => r.GeraCBSku != tmpGeraCBSku2); break; }
                                }
                            }
                        }
                    }
                    // Filters CodArtigoCopia. Trace: Like with ABC% has no leading %, goes to the
                    // StartsWith branch, and keeps codes beginning with ABC.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodArtigoCopia" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpCodArtigoCopia1 = (string)valor; query = query.Where(r => r.CodArtigoCopia == tmpCodArtigoCopia1); break; }
                                    case "!=": { string tmpCodArtigoCopia2 = (string)valor; query = query.Where(r => r.CodArtigoCopia != tmpCodArtigoCopia2); break; }
                                    case "Contains": { string tmpCodArtigoCopia7 = (string)valor; query = query.Where(r => r.CodArtigoCopia.Contains(tmpCodArtigoCopia7)); break; }
                                    case "StartsWith": { string tmpCodArtigoCopia8 = (string)valor; query = query.Where(r => r.CodArtigoCopia.StartsWith(tmpCodArtigoCopia8)); break; }
                                    case "EndsWith": { string tmpCodArtigoCopia9 = (string)valor; query = query.Where(r => r.CodArtigoCopia.EndsWith(tmpCodArtigoCopia9)); break; }
                                }
                            }
                        }
                    }
                    // Filters DescArtigoCopia. Trace: Like with %copia has only a leading %,
                    // leaves copia after Replace, and becomes EndsWith copia.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoCopia" || e.Value.ToString() == "''")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                if (tipo == "Like")
                                {
                                    string valorAux = valor.ToString();
                                    if (valorAux.Right(1) == "%" && valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "Contains";
                                    }
                                    else if (valorAux.Left(1) == "%")
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "EndsWith";
                                    }
                                    else
                                    {
                                        valorAux = valorAux.Replace("%", "");
                                        tipo = "StartsWith";
                                    }
                                    valor = valorAux;
                                }

                                switch (tipo)
                                {
                                    case "==": { string tmpDescArtigoCopia1 = (string)valor; query = query.Where(r => r.DescArtigoCopia == tmpDescArtigoCopia1); break; }
                                    case "!=": { string tmpDescArtigoCopia2 = (string)valor; query = query.Where(r => r.DescArtigoCopia != tmpDescArtigoCopia2); break; }
                                    case "Contains": { string tmpDescArtigoCopia7 = (string)valor; query = query.Where(r => r.DescArtigoCopia.Contains(tmpDescArtigoCopia7)); break; }
                                    case "StartsWith": { string tmpDescArtigoCopia8 = (string)valor; query = query.Where(r => r.DescArtigoCopia.StartsWith(tmpDescArtigoCopia8)); break; }
                                    case "EndsWith": { string tmpDescArtigoCopia9 = (string)valor; query = query.Where(r => r.DescArtigoCopia.EndsWith(tmpDescArtigoCopia9)); break; }
                                }
                            }
                        }
                    }
                    // Filters IdArtigoCopia, whose value is unboxed to a non-nullable int, unlike
                    // the int? loops above. A null Value reaching the cast throws
                    // NullReferenceException, and any boxed type other than int throws
                    // InvalidCastException.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoCopia" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { int tmpIdArtigoCopia1 = (int)valor; query = query.Where(r => r.IdArtigoCopia == tmpIdArtigoCopia1); break; }
                                    case "!=": { int tmpIdArtigoCopia2 = (int)valor; query = query.Where(r => r.IdArtigoCopia != tmpIdArtigoCopia2); break; }
                                    case "<": { int tmpIdArtigoCopia3 = (int)valor; query = query.Where(r => r.IdArtigoCopia < tmpIdArtigoCopia3); break; }
                                    case "<=": { int tmpIdArtigoCopia4 = (int)valor; query = query.Where(r => r.IdArtigoCopia <= tmpIdArtigoCopia4); break; }
                                    case ">": { int tmpIdArtigoCopia5 = (int)valor; query = query.Where(r => r.IdArtigoCopia > tmpIdArtigoCopia5); break; }
                                    case ">=": { int tmpIdArtigoCopia6 = (int)valor; query = query.Where(r => r.IdArtigoCopia >= tmpIdArtigoCopia6); break; }
                                }
                            }
                        }
                    }
                    // Filters PermiteEditar. This loop accepts the Field text true rather than
                    // false, so a Field carrying true is routed here while one carrying false is
                    // not. Only == and != with a boxed bool apply.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PermiteEditar" || e.Value.ToString() == "true")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;

                                switch (tipo)
                                {
                                    case "==": { bool tmpPermiteEditar1 = (bool)valor; query = query.Where(r => r.PermiteEditar == tmpPermiteEditar1); break; }
                                    case "!=": { bool tmpPermiteEditar2 = (bool)valor; query = query.Where(r => r.PermiteEditar != tmpPermiteEditar2); break; }
                                }
                            }
                        }
                    }
                    // Filters Altura, the first of four decimal? size loops that share the same
                    // six operators and casting rule. Trace: keeping Altura between 10m and 20m
                    // inclusive needs two triples, >= 10m and <= 20m.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Altura" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    case "==": { decimal? tmpAltura1 = (decimal?)valor; query = query.Where(r => r.Altura == tmpAltura1); break; }
                                    case "!=": { decimal? tmpAltura2 = (decimal?)valor; query = query.Where(r => r.Altura != tmpAltura2); break; }
                                    case "<": { decimal? tmpAltura3 = (decimal?)valor; query = query.Where(r => r.Altura < tmpAltura3); break; }
                                    case "<=": { decimal? tmpAltura4 = (decimal?)valor; query = query.Where(r => r.Altura <= tmpAltura4); break; }
                                    case ">": { decimal? tmpAltura5 = (decimal?)valor; query = query.Where(r => r.Altura > tmpAltura5); break; }
                                    case ">=": { decimal? tmpAltura6 = (decimal?)valor; query = query.Where(r => r.Altura >= tmpAltura6); break; }
                                }
                            }
                        }
                    }
                    // Filters Espessura. A triple with == and 0.5m keeps only rows equal to 0.5;
                    // there is no tolerance, so 0.499 does not match.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Espessura" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    case "==": { decimal? tmpEspessura1 = (decimal?)valor; query = query.Where(r => r.Espessura == tmpEspessura1); break; }
                                    case "!=": { decimal? tmpEspessura2 = (decimal?)valor; query = query.Where(r => r.Espessura != tmpEspessura2); break; }
                                    case "<": { decimal? tmpEspessura3 = (decimal?)valor; query = query.Where(r => r.Espessura < tmpEspessura3); break; }
                                    case "<=": { decimal? tmpEspessura4 = (decimal?)valor; query = query.Where(r => r.Espessura <= tmpEspessura4); break; }
                                    case ">": { decimal? tmpEspessura5 = (decimal?)valor; query = query.Where(r => r.Espessura > tmpEspessura5); break; }
                                    case ">=": { decimal? tmpEspessura6 = (decimal?)valor; query = query.Where(r => r.Espessura >= tmpEspessura6); break; }
                                }
                            }
                        }
                    }
                    // Filters Comprimento. Trace: < 100m keeps rows below 100 and excludes 100
                    // itself, along with any row whose lifted comparison is false.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Comprimento" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    case "==": { decimal? tmpComprimento1 = (decimal?)valor; query = query.Where(r => r.Comprimento == tmpComprimento1); break; }
                                    case "!=": { decimal? tmpComprimento2 = (decimal?)valor; query = query.Where(r => r.Comprimento != tmpComprimento2); break; }
                                    case "<": { decimal? tmpComprimento3 = (decimal?)valor; query = query.Where(r => r.Comprimento < tmpComprimento3); break; }
                                    case "<=": { decimal? tmpComprimento4 = (decimal?)valor; query = query.Where(r => r.Comprimento <= tmpComprimento4); break; }
                                    case ">": { decimal? tmpComprimento5 = (decimal?)valor; query = query.Where(r => r.Comprimento > tmpComprimento5); break; }
                                    case ">=": { decimal? tmpComprimento6 = (decimal?)valor; query = query.Where(r => r.Comprimento >= tmpComprimento6); break; }
                                }
                            }
                        }
                    }
                    // Filters Largura, the last property handled. After this loop control moves to
                    // the next PrdArtigo search, if any. Once all searches are done, the query
                    // assigned through ref is what the caller sees.
                    foreach (EntitySearchExpression exp in s.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Largura" || e.Value.ToString() == "0")))
                    {
                        int i = s.Expressions.IndexOf(exp);
                        if (i + 2 < s.Expressions.Count)
                        {
                            if (s.Expressions[i + 1].Name == "Operator" && s.Expressions[i + 2].Name == "Value")
                            {
                                tipo = s.Expressions[i + 1].Value.ToString();
                                valor = s.Expressions[i + 2].Value;

                                if (valor.IsNullOrEmpty()) continue;
                                switch (tipo)
                                {
                                    case "==": { decimal? tmpLargura1 = (decimal?)valor; query = query.Where(r => r.Largura == tmpLargura1); break; }
                                    case "!=": { decimal? tmpLargura2 = (decimal?)valor; query = query.Where(r => r.Largura != tmpLargura2); break; }
                                    case "<": { decimal? tmpLargura3 = (decimal?)valor; query = query.Where(r => r.Largura < tmpLargura3); break; }
                                    case "<=": { decimal? tmpLargura4 = (decimal?)valor; query = query.Where(r => r.Largura <= tmpLargura4); break; }
                                    case ">": { decimal? tmpLargura5 = (decimal?)valor; query = query.Where(r => r.Largura > tmpLargura5); break; }
                                    case ">=": { decimal? tmpLargura6 = (decimal?)valor; query = query.Where(r => r.Largura >= tmpLargura6); break; }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
