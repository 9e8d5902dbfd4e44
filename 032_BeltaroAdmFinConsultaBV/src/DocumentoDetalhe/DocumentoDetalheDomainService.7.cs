/*
 * Narrows a query of DocumentoDetalheParcela rows using search criteria that arrive as flat
 * expression lists. Each EntitySearch aimed at DocumentoDetalheParcela is scanned once per
 * filterable property. Each pass finds Field entries naming that property, reads the Operator and
 * Value entries directly after them, and chains a Where clause onto the query. Since every clause
 * is chained onto the query so far, all criteria combine with logical AND. The narrowed query goes
 * back to the caller through the ref parameter. Criteria with an empty value, a broken
 * Field/Operator/Value shape or an operator the switches do not list add no clause.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    public partial class DocumentoDetalheDomainService
    {
        /// <summary>
        /// The WCF RIA Services Ignore attribute keeps the domain service from exposing this helper
        /// to clients as a domain operation.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        private void SetDocumentoDetalheParcelaBusinessFilter(ref IQueryable<DocumentoDetalheParcela> query, List<Beltaro.Tools.EntitySearch > entitySearchList)
        {
            // With an empty list no loop runs and the caller's query is left exactly as it was
            // passed in.
            if (entitySearchList.Count > 0)
            {
                // ind, oper and objectFieldParam are scratch slots shared by every property loop
                // below. They are overwritten for each Field match and carry nothing from one
                // criterion to the next that the code reads.
                int ind;
                string oper;
                
                  
                // objectFieldParam is declared outside all loops and reassigned for every triple.
                // Each Where lambda therefore captures a freshly declared typed local instead.
                // Because the query is deferred, a lambda capturing objectFieldParam itself would
                // read whatever value it held last, not the value of its own criterion.
                object objectFieldParam;

                // Searches for any other EntityName are ignored here. If several EntitySearch
                // entries name DocumentoDetalheParcela, the criteria of all of them are applied to
                // the same query, so they also combine with AND.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "DocumentoDetalheParcela"))
                {
                    // A Field entry is taken up by this loop when its value is the property name,
                    // or when it is the text "0". The "0" alternative also appears in the
                    // IdDocumento, IdOperacaoFinalidade, ValorOriginal, IdContaCaixaCorrente,
                    // ValorEmAberto, PorcDescontoVencimento, TaxaAdministracao and
                    // TaxaAministracaoPerc loops. A Field of "0" therefore has its following
                    // triple applied, in turn, to each of those properties.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "IdDocumentoParcela") || (e.Value.ToString() == "0"))))
                    {
                        // IndexOf returns the position of the first element equal to exp, not
                        // necessarily this exact occurrence. If the list holds two equal Field
                        // entries, both iterations read the Operator and Value that follow the
                        // first one.
                        ind = entitySearch.Expressions.IndexOf(exp);
                        // This guarantees that the two slots after the Field exist before they are
                        // indexed. With Count 3, a Field at index 0 passes (2 < 3). A Field at
                        // index 1 fails (3 < 3 is false) and is silently skipped instead of
                        // throwing ArgumentOutOfRangeException.
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            // The triple is only trusted when it has exactly the expected shape. A
                            // Field followed by anything other than Operator then Value, for
                            // example by another Field, produces no filter for this match.
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                // The operator text is matched against the case labels exactly, so
                                // spelling and case must agree. "==" matches, while "=" or "eq"
                                // reach no case and leave the query untouched.
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                // A value that IsNullOrEmpty rejects means the criterion was left
                                // blank. The continue moves on to the next matching Field in this
                                // loop, so an empty criterion never narrows the result.
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                // Only the six comparison operators are handled for this integer
                                // property. Any other operator text, including "Like", falls
                                // through the switch and adds no clause.
                                switch (oper)
                                {
                                    case "==":
                                        // This is an unboxing cast, so the boxed Value must be
                                        // exactly an int. A boxed long such as 5L, a short or the
                                        // string "5" throws InvalidCastException here. Each case
                                        // uses its own variable name because all sections of a
                                        // switch share one scope in C#.
                                        int tmpIdDocumentoParcela1 = (int)objectFieldParam;
                                        // The lambda captures tmpIdDocumentoParcela1, which keeps
                                        // this criterion's value fixed until the deferred query
                                        // runs.
                                        query = query.Where(r => r.IdDocumentoParcela == tmpIdDocumentoParcela1 );
                                        break;
                                    case "!=":
                                        int tmpIdDocumentoParcela2 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumentoParcela != tmpIdDocumentoParcela2 );
                                        break;
                                    // Ordering operators compare the row against the parameter as
                                    // written. With "<" and Value 10, rows whose
                                    // IdDocumentoParcela is 9 or lower are kept, and 10 itself is
                                    // excluded.
                                    case "<":
                                        int tmpIdDocumentoParcela3 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumentoParcela < tmpIdDocumentoParcela3 );
                                        break;
                                    // "<=" includes the boundary: with Value 10, a row holding 10
                                    // is kept, unlike the "<" case above.
                                    case "<=":
                                        int tmpIdDocumentoParcela4 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumentoParcela <= tmpIdDocumentoParcela4 );
                                        break;
                                    case ">":
                                        int tmpIdDocumentoParcela5 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumentoParcela > tmpIdDocumentoParcela5 );
                                        break;
                                    case ">=":
                                        int tmpIdDocumentoParcela6 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumentoParcela >= tmpIdDocumentoParcela6 );
                                        break;
                                }
                            }
                        }
                    }
                    // This is a second, independent pass over the same Expressions list, looking
                    // for IdDocumento criteria. Criteria for different properties can appear in
                    // any order in the list, because each property's loop scans the list from the
                    // start.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "IdDocumento") || (e.Value.ToString() == "0"))))
                    {
                        // Same IndexOf lookup as in the first loop: the Operator and Value are
                        // taken from the two slots after the first equal Field entry.
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                // Blank IdDocumento values are skipped the same way, leaving the
                                // query unchanged for that criterion.
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // The Value must be a boxed int for this cast to succeed;
                                        // other numeric boxes throw InvalidCastException.
                                        int tmpIdDocumento1 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumento == tmpIdDocumento1 );
                                        break;
                                    case "!=":
                                        int tmpIdDocumento2 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumento != tmpIdDocumento2 );
                                        break;
                                    case "<":
                                        int tmpIdDocumento3 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumento < tmpIdDocumento3 );
                                        break;
                                    case "<=":
                                        int tmpIdDocumento4 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumento <= tmpIdDocumento4 );
                                        break;
                                    case ">":
                                        int tmpIdDocumento5 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumento > tmpIdDocumento5 );
                                        break;
                                    case ">=":
                                        int tmpIdDocumento6 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdDocumento >= tmpIdDocumento6 );
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for IdOperacaoFinalidade criteria, following the same Field, Operator
                    // and Value walk and the same six integer comparisons.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "IdOperacaoFinalidade") || (e.Value.ToString() == "0"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // The unboxing rule holds here too: only a boxed int
                                        // converts, and the captured local fixes the value for the
                                        // deferred Where.
                                        int tmpIdOperacaoFinalidade1 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdOperacaoFinalidade == tmpIdOperacaoFinalidade1 );
                                        break;
                                    case "!=":
                                        int tmpIdOperacaoFinalidade2 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdOperacaoFinalidade != tmpIdOperacaoFinalidade2 );
                                        break;
                                    case "<":
                                        int tmpIdOperacaoFinalidade3 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdOperacaoFinalidade < tmpIdOperacaoFinalidade3 );
                                        break;
                                    case "<=":
                                        int tmpIdOperacaoFinalidade4 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdOperacaoFinalidade <= tmpIdOperacaoFinalidade4 );
                                        break;
                                    case ">":
                                        int tmpIdOperacaoFinalidade5 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdOperacaoFinalidade > tmpIdOperacaoFinalidade5 );
                                        break;
                                    case ">=":
                                        int tmpIdOperacaoFinalidade6 = (int)objectFieldParam;
                                        query = query.Where(r => r.IdOperacaoFinalidade >= tmpIdOperacaoFinalidade6 );
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for the text property Parcela. Besides the property name, a Field whose
                    // value is the text "''" is also taken up here. The same "''" alternative
                    // appears in the ContaCaixaCorrente, DescContaCaixaCorrente and ChaveData
                    // loops.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "Parcela") || (e.Value.ToString() == "''"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                
                                // The emptiness check runs before the Like conversion. A blank
                                // pattern is skipped rather than turned into a StartsWith that
                                // every row would satisfy.
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;
                                
                                // A SQL-style Like pattern is turned into one of the .NET string
                                // methods below, chosen by where the % wildcards sit. Any other
                                // operator text passes through unchanged to the switch.
                                if (oper == "Like")
                                {
                                    string value = objectFieldParam.ToString();
                                    // % at both ends selects Contains. For example "%12%" becomes
                                    // Contains("12").
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        // Replace removes every %, including any in the middle.
                                        // For example "%1%2%" becomes Contains("12") rather than a
                                        // pattern with a gap between 1 and 2.
                                        value = value.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        // Only a leading % selects EndsWith. For example "%12"
                                        // becomes EndsWith("12").
                                        value = value.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch covers a trailing % and also no % at all.
                                        // Both "12%" and plain "12" become StartsWith("12"), so a
                                        // Like without wildcards acts as a prefix match, not an
                                        // equality test.
                                        value = value.Replace("%", "");
                                        oper = "StartsWith";
                                    }
                                    // The stripped text is stored back as a string. The (string)
                                    // casts below therefore succeed for Like criteria even when
                                    // the original Value was boxed as some other type.
                                    objectFieldParam = value;
                                }

                                // Text properties support only equality, inequality and the three
                                // string-method operators. Ordering operators add no clause.
                                // "Contains", "StartsWith" or "EndsWith" sent directly as the
                                // operator are accepted too, but then any % in the value is kept
                                // as a literal character.
                                switch (oper)
                                {
                                    case "==":
                                        // For "==" and "!=" no Like conversion happens, so the
                                        // original Value must already be a string. Any other boxed
                                        // type throws InvalidCastException at this cast.
                                        string tmpParcela1 = (string)objectFieldParam;
                                        query = query.Where(r => r.Parcela == tmpParcela1 );
                                        break;
                                    case "!=":
                                        string tmpParcela2 = (string)objectFieldParam;
                                        query = query.Where(r => r.Parcela != tmpParcela2 );
                                        break;
                                    case "Contains":
                                        string tmpParcela7 = (string)objectFieldParam;
                                        // The string method is called on the row's Parcela inside
                                        // the expression tree. How it is evaluated, including case
                                        // handling, is therefore decided by the query provider
                                        // when the query runs.
                                        query = query.Where(r => r.Parcela.Contains(tmpParcela7) );
                                        break;
                                    case "StartsWith":
                                        string tmpParcela8 = (string)objectFieldParam;
                                        query = query.Where(r => r.Parcela.StartsWith(tmpParcela8) );
                                        break;
                                    case "EndsWith":
                                        string tmpParcela9 = (string)objectFieldParam;
                                        query = query.Where(r => r.Parcela.EndsWith(tmpParcela9) );
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for ValorOriginal, a decimal property, with the same six comparison
                    // operators as the integer properties.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "ValorOriginal") || (e.Value.ToString() == "0"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // Unboxing to decimal requires a boxed decimal. A boxed
                                        // double such as 10.5 or a boxed int such as 10 throws
                                        // InvalidCastException even though the number itself would
                                        // fit.
                                        decimal tmpValorOriginal1 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorOriginal == tmpValorOriginal1);
                                        break;
                                    case "!=":
                                        decimal tmpValorOriginal2 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorOriginal != tmpValorOriginal2);
                                        break;
                                    case "<":
                                        decimal tmpValorOriginal3 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorOriginal < tmpValorOriginal3);
                                        break;
                                    case "<=":
                                        decimal tmpValorOriginal4 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorOriginal <= tmpValorOriginal4);
                                        break;
                                    case ">":
                                        decimal tmpValorOriginal5 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorOriginal > tmpValorOriginal5);
                                        break;
                                    case ">=":
                                        decimal tmpValorOriginal6 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorOriginal >= tmpValorOriginal6);
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for IdContaCaixaCorrente, whose parameter is a nullable int, so the
                    // comparisons below are lifted comparisons between int? values.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "IdContaCaixaCorrente") || (e.Value.ToString() == "0"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // Casting to int? accepts a boxed int, because unboxing to
                                        // a nullable type takes the boxed underlying value. A
                                        // boxed long still throws.
                                        int? tmpIdContaCaixaCorrente1 = (int?)objectFieldParam;
                                        query = query.Where(r => r.IdContaCaixaCorrente == tmpIdContaCaixaCorrente1 );
                                        break;
                                    case "!=":
                                        int? tmpIdContaCaixaCorrente2 = (int?)objectFieldParam;
                                        query = query.Where(r => r.IdContaCaixaCorrente != tmpIdContaCaixaCorrente2 );
                                        break;
                                    case "<":
                                        int? tmpIdContaCaixaCorrente3 = (int?)objectFieldParam;
                                        // Under C# lifted-operator rules, a row whose
                                        // IdContaCaixaCorrente is null never satisfies "<", "<=",
                                        // ">" or ">=". Such rows drop out of every ordering
                                        // filter.
                                        query = query.Where(r => r.IdContaCaixaCorrente < tmpIdContaCaixaCorrente3 );
                                        break;
                                    case "<=":
                                        int? tmpIdContaCaixaCorrente4 = (int?)objectFieldParam;
                                        query = query.Where(r => r.IdContaCaixaCorrente <= tmpIdContaCaixaCorrente4 );
                                        break;
                                    case ">":
                                        int? tmpIdContaCaixaCorrente5 = (int?)objectFieldParam;
                                        query = query.Where(r => r.IdContaCaixaCorrente > tmpIdContaCaixaCorrente5 );
                                        break;
                                    case ">=":
                                        int? tmpIdContaCaixaCorrente6 = (int?)objectFieldParam;
                                        query = query.Where(r => r.IdContaCaixaCorrente >= tmpIdContaCaixaCorrente6 );
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for the text property ContaCaixaCorrente, with the same Like
                    // translation and string-method switch as Parcela.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "ContaCaixaCorrente") || (e.Value.ToString() == "''"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;
                                
                                // Same mapping as for Parcela: % at both ends gives Contains, a
                                // leading % alone gives EndsWith, and anything else gives
                                // StartsWith. Every % is removed from the value.
                                if (oper == "Like")
                                {
                                    string value = objectFieldParam.ToString();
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
                                    // Storing the stripped string lets the (string) casts in the
                                    // switch succeed for Like criteria.
                                    objectFieldParam = value;
                                }

                                // Ordering operators on this text property reach no case and add
                                // no clause.
                                switch (oper)
                                {
                                    case "==":
                                        string tmpContaCaixaCorrente1 = (string)objectFieldParam;
                                        query = query.Where(r => r.ContaCaixaCorrente == tmpContaCaixaCorrente1 );
                                        break;
                                    case "!=":
                                        string tmpContaCaixaCorrente2 = (string)objectFieldParam;
                                        query = query.Where(r => r.ContaCaixaCorrente != tmpContaCaixaCorrente2 );
                                        break;
                                    case "Contains":
                                        string tmpContaCaixaCorrente7 = (string)objectFieldParam;
                                        // The Like-derived value is used as a plain substring
                                        // here. For example "%001%" keeps rows whose
                                        // ContaCaixaCorrente contains "001" anywhere.
                                        query = query.Where(r => r.ContaCaixaCorrente.Contains(tmpContaCaixaCorrente7) );
                                        break;
                                    case "StartsWith":
                                        string tmpContaCaixaCorrente8 = (string)objectFieldParam;
                                        query = query.Where(r => r.ContaCaixaCorrente.StartsWith(tmpContaCaixaCorrente8) );
                                        break;
                                    case "EndsWith":
                                        string tmpContaCaixaCorrente9 = (string)objectFieldParam;
                                        query = query.Where(r => r.ContaCaixaCorrente.EndsWith(tmpContaCaixaCorrente9) );
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for the text property DescContaCaixaCorrente, following the same Like
                    // handling as the other text properties.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DescContaCaixaCorrente") || (e.Value.ToString() == "''"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;
                                
                                // The Like mapping is identical to the other text loops. For
                                // example "%caixa" becomes EndsWith("caixa").
                                if (oper == "Like")
                                {
                                    string value = objectFieldParam.ToString();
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
                                    objectFieldParam = value;
                                }

                                switch (oper)
                                {
                                    case "==":
                                        // For "==" the Value must already be boxed as a string,
                                        // since no conversion has run on that path.
                                        string tmpDescContaCaixaCorrente1 = (string)objectFieldParam;
                                        query = query.Where(r => r.DescContaCaixaCorrente == tmpDescContaCaixaCorrente1 );
                                        break;
                                    case "!=":
                                        string tmpDescContaCaixaCorrente2 = (string)objectFieldParam;
                                        query = query.Where(r => r.DescContaCaixaCorrente != tmpDescContaCaixaCorrente2 );
                                        break;
                                    case "Contains":
                                        string tmpDescContaCaixaCorrente7 = (string)objectFieldParam;
                                        query = query.Where(r => r.DescContaCaixaCorrente.Contains(tmpDescContaCaixaCorrente7) );
                                        break;
                                    case "StartsWith":
                                        string tmpDescContaCaixaCorrente8 = (string)objectFieldParam;
                                        query = query.Where(r => r.DescContaCaixaCorrente.StartsWith(tmpDescContaCaixaCorrente8) );
                                        break;
                                    case "EndsWith":
                                        string tmpDescContaCaixaCorrente9 = (string)objectFieldParam;
                                        query = query.Where(r => r.DescContaCaixaCorrente.EndsWith(tmpDescContaCaixaCorrente9) );
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for the date property Vencimento. Besides the property name, a Field
                    // whose value is the text "null" is also taken up here, as it is in the
                    // DiasProrrogados and DataDescontoVencimento loops.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "Vencimento") || (e.Value.ToString() == "null"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                // Only equality and inequality are handled for this date. Ordering
                                // operators fall through, so a date-range criterion on Vencimento
                                // adds no clause.
                                switch (oper)
                                {
                                    case "==":
                                        // The Value must be a boxed DateTime or DateTime?; a date
                                        // written as text throws InvalidCastException. "=="
                                        // compares the full value, time of day included, so a
                                        // midnight parameter does not match a row stored with a
                                        // later time.
                                        DateTime? tmpVencimento1 = (DateTime?)objectFieldParam;
                                        query = query.Where(r => r.Vencimento == tmpVencimento1 );
                                        break;
                                    case "!=":
                                        DateTime? tmpVencimento2 = (DateTime?)objectFieldParam;
                                        query = query.Where(r => r.Vencimento != tmpVencimento2 );
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for the decimal ValorEmAberto, using the same six comparisons and the
                    // same requirement that the Value be a boxed decimal.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "ValorEmAberto") || (e.Value.ToString() == "0"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // A boxed double or int here throws InvalidCastException;
                                        // only a boxed decimal unboxes.
                                        decimal tmpValorEmAberto1 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorEmAberto == tmpValorEmAberto1);
                                        break;
                                    case "!=":
                                        decimal tmpValorEmAberto2 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorEmAberto != tmpValorEmAberto2);
                                        break;
                                    case "<":
                                        decimal tmpValorEmAberto3 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorEmAberto < tmpValorEmAberto3);
                                        break;
                                    case "<=":
                                        decimal tmpValorEmAberto4 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorEmAberto <= tmpValorEmAberto4);
                                        break;
                                    case ">":
                                        decimal tmpValorEmAberto5 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorEmAberto > tmpValorEmAberto5);
                                        break;
                                    case ">=":
                                        decimal tmpValorEmAberto6 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.ValorEmAberto >= tmpValorEmAberto6);
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for DiasProrrogados, a nullable int, also reachable through a Field of
                    // "null".
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DiasProrrogados") || (e.Value.ToString() == "null"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // A boxed int converts to int? here. Rows where
                                        // DiasProrrogados is null fail every ordering comparison
                                        // under lifted-operator rules.
                                        int? tmpDiasProrrogados1 = (int?)objectFieldParam;
                                        query = query.Where(r => r.DiasProrrogados == tmpDiasProrrogados1 );
                                        break;
                                    case "!=":
                                        int? tmpDiasProrrogados2 = (int?)objectFieldParam;
                                        query = query.Where(r => r.DiasProrrogados != tmpDiasProrrogados2 );
                                        break;
                                    case "<":
                                        int? tmpDiasProrrogados3 = (int?)objectFieldParam;
                                        query = query.Where(r => r.DiasProrrogados < tmpDiasProrrogados3 );
                                        break;
                                    case "<=":
                                        int? tmpDiasProrrogados4 = (int?)objectFieldParam;
                                        query = query.Where(r => r.DiasProrrogados <= tmpDiasProrrogados4 );
                                        break;
                                    case ">":
                                        int? tmpDiasProrrogados5 = (int?)objectFieldParam;
                                        query = query.Where(r => r.DiasProrrogados > tmpDiasProrrogados5 );
                                        break;
                                    case ">=":
                                        int? tmpDiasProrrogados6 = (int?)objectFieldParam;
                                        query = query.Where(r => r.DiasProrrogados >= tmpDiasProrrogados6 );
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for PorcDescontoVencimento, a nullable decimal, which also takes up
                    // Field entries of "0".
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "PorcDescontoVencimento") || (e.Value.ToString() == "0"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // A boxed decimal converts to decimal? here; a boxed
                                        // double does not and throws InvalidCastException.
                                        decimal? tmpPorcDescontoVencimento1 = (decimal?)objectFieldParam;
                                        query = query.Where(r => r.PorcDescontoVencimento == tmpPorcDescontoVencimento1);
                                        break;
                                    case "!=":
                                        decimal? tmpPorcDescontoVencimento2 = (decimal?)objectFieldParam;
                                        query = query.Where(r => r.PorcDescontoVencimento != tmpPorcDescontoVencimento2);
                                        break;
                                    case "<":
                                        decimal? tmpPorcDescontoVencimento3 = (decimal?)objectFieldParam;
                                        query = query.Where(r => r.PorcDescontoVencimento < tmpPorcDescontoVencimento3);
                                        break;
                                    case "<=":
                                        decimal? tmpPorcDescontoVencimento4 = (decimal?)objectFieldParam;
                                        query = query.Where(r => r.PorcDescontoVencimento <= tmpPorcDescontoVencimento4);
                                        break;
                                    case ">":
                                        decimal? tmpPorcDescontoVencimento5 = (decimal?)objectFieldParam;
                                        query = query.Where(r => r.PorcDescontoVencimento > tmpPorcDescontoVencimento5);
                                        break;
                                    case ">=":
                                        decimal? tmpPorcDescontoVencimento6 = (decimal?)objectFieldParam;
                                        query = query.Where(r => r.PorcDescontoVencimento >= tmpPorcDescontoVencimento6);
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for the date DataDescontoVencimento, with equality and inequality only,
                    // like Vencimento.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DataDescontoVencimento") || (e.Value.ToString() == "null"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // Equality matches the exact DateTime value, time of day
                                        // included, and requires a boxed DateTime or DateTime?
                                        // Value.
                                        DateTime? tmpDataDescontoVencimento1 = (DateTime?)objectFieldParam;
                                        query = query.Where(r => r.DataDescontoVencimento == tmpDataDescontoVencimento1 );
                                        break;
                                    case "!=":
                                        DateTime? tmpDataDescontoVencimento2 = (DateTime?)objectFieldParam;
                                        query = query.Where(r => r.DataDescontoVencimento != tmpDataDescontoVencimento2 );
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for the decimal TaxaAdministracao, with the same six comparisons.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TaxaAdministracao") || (e.Value.ToString() == "0"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // Only a boxed decimal survives this cast.
                                        decimal tmpTaxaAdministracao1 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAdministracao == tmpTaxaAdministracao1);
                                        break;
                                    case "!=":
                                        decimal tmpTaxaAdministracao2 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAdministracao != tmpTaxaAdministracao2);
                                        break;
                                    case "<":
                                        decimal tmpTaxaAdministracao3 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAdministracao < tmpTaxaAdministracao3);
                                        break;
                                    case "<=":
                                        decimal tmpTaxaAdministracao4 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAdministracao <= tmpTaxaAdministracao4);
                                        break;
                                    case ">":
                                        decimal tmpTaxaAdministracao5 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAdministracao > tmpTaxaAdministracao5);
                                        break;
                                    case ">=":
                                        decimal tmpTaxaAdministracao6 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAdministracao >= tmpTaxaAdministracao6);
                                        break;
                                }
                            }
                        }
                    }
                    // Pass for TaxaAministracaoPerc, matched by exactly this spelling in the Field
                    // value, so a criterion naming a differently spelled property reaches none of
                    // these loops.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TaxaAministracaoPerc") || (e.Value.ToString() == "0"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;

                                switch (oper)
                                {
                                    case "==":
                                        // Same decimal unboxing rule as the other decimal
                                        // properties.
                                        decimal tmpTaxaAministracaoPerc1 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAministracaoPerc == tmpTaxaAministracaoPerc1);
                                        break;
                                    case "!=":
                                        decimal tmpTaxaAministracaoPerc2 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAministracaoPerc != tmpTaxaAministracaoPerc2);
                                        break;
                                    case "<":
                                        decimal tmpTaxaAministracaoPerc3 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAministracaoPerc < tmpTaxaAministracaoPerc3);
                                        break;
                                    case "<=":
                                        decimal tmpTaxaAministracaoPerc4 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAministracaoPerc <= tmpTaxaAministracaoPerc4);
                                        break;
                                    case ">":
                                        decimal tmpTaxaAministracaoPerc5 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAministracaoPerc > tmpTaxaAministracaoPerc5);
                                        break;
                                    case ">=":
                                        decimal tmpTaxaAministracaoPerc6 = (decimal)objectFieldParam;
                                        query = query.Where(r => r.TaxaAministracaoPerc >= tmpTaxaAministracaoPerc6);
                                        break;
                                }
                            }
                        }
                    }
                    // Final pass, for the text property ChaveData. It uses the same Like
                    // translation and string-method switch as the other text loops.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "ChaveData") || (e.Value.ToString() == "''"))))
                    {
                        ind = entitySearch.Expressions.IndexOf(exp);
                        if (ind + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[ind + 1].Name == "Operator" && entitySearch.Expressions[ind + 2].Name == "Value")
                            {
                                oper = entitySearch.Expressions[ind + 1].Value.ToString();
                                objectFieldParam = entitySearch.Expressions[ind + 2].Value; 
                                
                                if (objectFieldParam.IsNullOrEmpty())
                                    continue;
                                
                                // A Like value such as "AB%" becomes StartsWith("AB"), and "%AB%"
                                // becomes Contains("AB").
                                if (oper == "Like")
                                {
                                    string value = objectFieldParam.ToString();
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
                                    objectFieldParam = value;
                                }

                                // After this switch the loops end and the caller's query variable
                                // holds every clause added above.
                                switch (oper)
                                {
                                    case "==":
                                        string tmpChaveData1 = (string)objectFieldParam;
                                        query = query.Where(r => r.ChaveData == tmpChaveData1 );
                                        break;
                                    case "!=":
                                        string tmpChaveData2 = (string)objectFieldParam;
                                        query = query.Where(r => r.ChaveData != tmpChaveData2 );
                                        break;
                                    case "Contains":
                                        string tmpChaveData7 = (string)objectFieldParam;
                                        query = query.Where(r => r.ChaveData.Contains(tmpChaveData7) );
                                        break;
                                    case "StartsWith":
                                        string tmpChaveData8 = (string)objectFieldParam;
                                        query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8) );
                                        break;
                                    case "EndsWith":
                                        string tmpChaveData9 = (string)objectFieldParam;
                                        query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9) );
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
