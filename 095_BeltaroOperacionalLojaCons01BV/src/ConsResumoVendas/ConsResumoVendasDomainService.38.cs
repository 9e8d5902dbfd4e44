/*
 * Narrows a query over VResumoVendas_FaixaHoraria rows using search criteria supplied as flat
 * lists of Field, Operator and Value expressions. For each search entry that names this view, the
 * method scans the list once per supported property. Each time it finds a Field, Operator, Value
 * triple with a usable operator and a non-empty value, it appends a Where clause. Because the
 * query is passed by ref and each clause is chained onto the previous one, all matched criteria
 * combine with AND, and the caller gets back the narrowed but still unexecuted query. The Like
 * operator is understood only for the FaixaHoraria text field. The numeric fields take only the
 * six comparison operators.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;

    using Beltaro.Operacional.BM;

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region BusinessFilter

        /// <summary>
        /// The Ignore attribute keeps this helper from being exposed as a domain operation, so it
        /// runs only when other members of this partial class call it. It reassigns the caller's
        /// query through ref and returns nothing; a search that matches no triples leaves the query
        /// unchanged.
        /// </summary>
        [Ignore()]
        private void SetVResumoVendas_FaixaHorariaBusinessFilter(ref IQueryable<VResumoVendas_FaixaHoraria> query, List<EntitySearch> entitySearchList)
        {
            // With an empty search list there is nothing to translate, and the query passes
            // through untouched; the Where below would also yield nothing, so this only skips that
            // work.
            if (entitySearchList.Count > 0)
            {
                // Reused by every property pass below to hold the position of the current Field
                // expression; its value is overwritten before each use, so nothing carries over
                // between passes.
                int expressionIndex = 0;

                // Only entries whose EntityName is this view are applied, and if several such
                // entries exist, the clauses from all of them pile onto the same query and must
                // all hold.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_FaixaHoraria"))
                {
                    // Each criterion is expected as three consecutive expressions: a Field naming
                    // the property, then an Operator, then a Value; this pass picks out the Field
                    // items for FaixaHoraria or its alternate token.
                    var expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FaixaHoraria" || e.Value.ToString() == "''"));

                    foreach (var expression in expressions)
                    {
                        // The position of the Field item is needed so that its Operator and Value
                        // neighbours can be read by index.
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        // Guards the reads at index + 1 and + 2; for example, with 3 expressions
                        // and the Field at index 0, 0 + 2 < 3 passes, but a Field at index 1 gives
                        // 3 < 3 and is skipped as incomplete.
                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            // A Field that is not directly followed by an Operator and then a
                            // Value is ignored rather than misread, so malformed lists simply add
                            // no filter.
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                // The operator travels as text, for example "==" or "Like", and is
                                // compared against the literal case labels below, so spelling and
                                // case must match exactly.
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                // Kept as object because its runtime type depends on the field;
                                // each case casts it to the property's type only once the operator
                                // is known.
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // An empty or missing value means the user left that criterion
                                // blank, so the triple is skipped instead of filtering on null or
                                // an empty string.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }

                                // SQL-style Like patterns are turned into string method calls that
                                // the query provider can translate; the position of the percent
                                // signs decides which method is used.
                                if (o == "Like")
                                {
                                    string value = v.ToString();

                                    // A pattern wrapped on both sides, such as "%10h%", becomes a
                                    // Contains search for "10h".
                                    if (StringExtension.Right(value, 1) == "%" && StringExtension.Left(value, 1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        o = "Contains";
                                    }
                                    else if (StringExtension.Left(value, 1) == "%")
                                    {
                                        // A pattern with only a leading percent sign, such as
                                        // "%18h", becomes an EndsWith search for "18h"; every
                                        // percent sign is removed, including any in the middle.
                                        value = value.Replace("%", "");
                                        o = "EndsWith";
                                    }
                                    else
                                    {
                                        // All other Like patterns fall here, whether they have a
                                        // trailing percent sign ("08%" becomes StartsWith "08") or
                                        // none at all ("08" is also treated as StartsWith "08").
                                        value = value.Replace("%", "");
                                        o = "StartsWith";
                                    }

                                    // The stripped text replaces the original pattern so the
                                    // string cases below receive the search term without
                                    // wildcards.
                                    v = value;
                                }

                                // Operators not listed here, such as "<" on this text field, match
                                // no case and add no filter, so the criterion is silently dropped.
                                switch (o)
                                {
                                    // Each case copies the value into its own typed local so the
                                    // lambda captures a string, letting the expression compare
                                    // against the property's own type rather than object.
                                    case "==": string tmpFaixaHoraria1 = (string)v; query = query.Where(r => r.FaixaHoraria == tmpFaixaHoraria1); break;
                                    case "!=": string tmpFaixaHoraria2 = (string)v; query = query.Where(r => r.FaixaHoraria != tmpFaixaHoraria2); break;
                                    // Contains, StartsWith and EndsWith only arise from the Like
                                    // translation above, since the incoming operator was rewritten
                                    // there.
                                    case "Contains": string tmpFaixaHoraria7 = (string)v; query = query.Where(r => r.FaixaHoraria.Contains(tmpFaixaHoraria7)); break;
                                    case "StartsWith": string tmpFaixaHoraria8 = (string)v; query = query.Where(r => r.FaixaHoraria.StartsWith(tmpFaixaHoraria8)); break;
                                    case "EndsWith": string tmpFaixaHoraria9 = (string)v; query = query.Where(r => r.FaixaHoraria.EndsWith(tmpFaixaHoraria9)); break;
                                }
                            }
                        }
                    }

                    // Second pass over the same expression list, now for the nullable integer
                    // IdCatalogo field or its alternate token; the search starts again from the
                    // beginning of the list.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null"));

                    foreach (var expression in expressions)
                    {
                        // Each pass recomputes the index for its own Field item, so a criterion on
                        // IdCatalogo is found wherever it sits in the list.
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Same blank-value rule as above: an empty value leaves IdCatalogo
                                // unfiltered for this triple.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }

                                // Numeric fields take only comparison operators; a Like sent for
                                // IdCatalogo matches no case and is ignored.
                                switch (o)
                                {
                                    // The unboxing cast needs v to hold a boxed int or null; for
                                    // example, a boxed 7 becomes 7 and yields rows whose
                                    // IdCatalogo equals 7.
                                    case "==": int? tmpIdCatalogo1 = (int?)v; query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1); break;
                                    case "!=": int? tmpIdCatalogo2 = (int?)v; query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2); break;
                                    // With a null IdCatalogo on a row, the lifted comparisons in
                                    // these clauses evaluate false in memory, so such rows fall
                                    // outside any range filter.
                                    case "<": int? tmpIdCatalogo3 = (int?)v; query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3); break;
                                    case "<=": int? tmpIdCatalogo4 = (int?)v; query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4); break;
                                    case ">": int? tmpIdCatalogo5 = (int?)v; query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5); break;
                                    case ">=": int? tmpIdCatalogo6 = (int?)v; query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6); break;
                                }
                            }
                        }
                    }

                    // Pass for the decimal field OutrosValores, matched by its name or its
                    // alternate token; the later decimal passes follow the same triple layout.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OutrosValores" || e.Value.ToString() == "0"));

                    foreach (var expression in expressions)
                    {
                        // Index lookup for the OutrosValores Field item, used to reach its
                        // Operator and Value neighbours.
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // A blank value skips only this triple; other OutrosValores
                                // triples in the same list are still processed.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                // Same six comparison operators as the integer pass, applied to a nullable decimal
                // property.
                switch (o)
                {
                    // The cast expects v to hold a boxed decimal; for example, 150.00m with ">="
                    // keeps rows whose OutrosValores is 150.00 or more.
                    case "==": decimal? tmpOutrosValores1 = (decimal?)v; query = query.Where(r => r.OutrosValores == tmpOutrosValores1); break;
                    case "!=": decimal? tmpOutrosValores2 = (decimal?)v; query = query.Where(r => r.OutrosValores != tmpOutrosValores2); break;
                    case "<": decimal? tmpOutrosValores3 = (decimal?)v; query = query.Where(r => r.OutrosValores < tmpOutrosValores3); break;
                    case "<=": decimal? tmpOutrosValores4 = (decimal?)v; query = query.Where(r => r.OutrosValores <= tmpOutrosValores4); break;
                    case ">": decimal? tmpOutrosValores5 = (decimal?)v; query = query.Where(r => r.OutrosValores > tmpOutrosValores5); break;
                    case ">=": decimal? tmpOutrosValores6 = (decimal?)v; query = query.Where(r => r.OutrosValores >= tmpOutrosValores6); break;
                }
                                
                            }
                        }
                    }

                    // Pass for the decimal field Participacao, matched by its name or its
                    // alternate token.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Blank Participacao values are skipped so an unfilled criterion
                                // does not force a comparison with null.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // Each matched triple adds one more clause; two triples such as ">=" 10 and
                    // "<" 20 together keep rows with Participacao from 10 up to but not including
                    // 20.
                    case "==": decimal? tmpParticipacao1 = (decimal?)v; query = query.Where(r => r.Participacao == tmpParticipacao1); break;
                    case "!=": decimal? tmpParticipacao2 = (decimal?)v; query = query.Where(r => r.Participacao != tmpParticipacao2); break;
                    case "<": decimal? tmpParticipacao3 = (decimal?)v; query = query.Where(r => r.Participacao < tmpParticipacao3); break;
                    case "<=": decimal? tmpParticipacao4 = (decimal?)v; query = query.Where(r => r.Participacao <= tmpParticipacao4); break;
                    case ">": decimal? tmpParticipacao5 = (decimal?)v; query = query.Where(r => r.Participacao > tmpParticipacao5); break;
                    case ">=": decimal? tmpParticipacao6 = (decimal?)v; query = query.Where(r => r.Participacao >= tmpParticipacao6); break;
                }
                                
                            }
                        }
                    }

                    // Pass for the decimal field PecasPorAtendimento, matched by its name or its
                    // alternate token.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento" || e.Value.ToString() == "0"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Skips the triple when no value was given for
                                // PecasPorAtendimento.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // The typed decimal? local is captured by the lambda, so each clause keeps its
                    // own bound value even when several triples target this field.
                    case "==": decimal? tmpPecasPorAtendimento1 = (decimal?)v; query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1); break;
                    case "!=": decimal? tmpPecasPorAtendimento2 = (decimal?)v; query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2); break;
                    case "<": decimal? tmpPecasPorAtendimento3 = (decimal?)v; query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3); break;
                    case "<=": decimal? tmpPecasPorAtendimento4 = (decimal?)v; query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4); break;
                    case ">": decimal? tmpPecasPorAtendimento5 = (decimal?)v; query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5); break;
                    case ">=": decimal? tmpPecasPorAtendimento6 = (decimal?)v; query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6); break;
                }
                                
                            }
                        }
                    }

                    // Pass for the decimal field PrecoMedio, matched by its name or its alternate
                    // token.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Skips a blank PrecoMedio value.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // For example, "!=" with 0m keeps rows whose PrecoMedio differs from zero.
                    case "==": decimal? tmpPrecoMedio1 = (decimal?)v; query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1); break;
                    case "!=": decimal? tmpPrecoMedio2 = (decimal?)v; query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2); break;
                    case "<": decimal? tmpPrecoMedio3 = (decimal?)v; query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3); break;
                    case "<=": decimal? tmpPrecoMedio4 = (decimal?)v; query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4); break;
                    case ">": decimal? tmpPrecoMedio5 = (decimal?)v; query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5); break;
                    case ">=": decimal? tmpPrecoMedio6 = (decimal?)v; query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6); break;
                }
                                
                            }
                        }
                    }

                    // Pass for the decimal field QtdeCupomDevolucao, matched by its name or its
                    // alternate token.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomDevolucao" || e.Value.ToString() == "0"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Skips a blank QtdeCupomDevolucao value.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // Although this field counts items, the property is compared as decimal?, so
                    // the incoming value must be boxed as decimal for the cast to succeed.
                    case "==": decimal? tmpQtdeCupomDevolucao1 = (decimal?)v; query = query.Where(r => r.QtdeCupomDevolucao == tmpQtdeCupomDevolucao1); break;
                    case "!=": decimal? tmpQtdeCupomDevolucao2 = (decimal?)v; query = query.Where(r => r.QtdeCupomDevolucao != tmpQtdeCupomDevolucao2); break;
                    case "<": decimal? tmpQtdeCupomDevolucao3 = (decimal?)v; query = query.Where(r => r.QtdeCupomDevolucao < tmpQtdeCupomDevolucao3); break;
                    case "<=": decimal? tmpQtdeCupomDevolucao4 = (decimal?)v; query = query.Where(r => r.QtdeCupomDevolucao <= tmpQtdeCupomDevolucao4); break;
                    case ">": decimal? tmpQtdeCupomDevolucao5 = (decimal?)v; query = query.Where(r => r.QtdeCupomDevolucao > tmpQtdeCupomDevolucao5); break;
                    case ">=": decimal? tmpQtdeCupomDevolucao6 = (decimal?)v; query = query.Where(r => r.QtdeCupomDevolucao >= tmpQtdeCupomDevolucao6); break;
                }
                                
                            }
                        }
                    }

                    // Pass for the decimal field QtdeCupomVenda, matched by its name or its
                    // alternate token.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVenda" || e.Value.ToString() == "0"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Skips a blank QtdeCupomVenda value.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // As with the other count fields, the value must arrive as a boxed decimal;
                    // for example, ">" with 5m keeps rows with more than five.
                    case "==": decimal? tmpQtdeCupomVenda1 = (decimal?)v; query = query.Where(r => r.QtdeCupomVenda == tmpQtdeCupomVenda1); break;
                    case "!=": decimal? tmpQtdeCupomVenda2 = (decimal?)v; query = query.Where(r => r.QtdeCupomVenda != tmpQtdeCupomVenda2); break;
                    case "<": decimal? tmpQtdeCupomVenda3 = (decimal?)v; query = query.Where(r => r.QtdeCupomVenda < tmpQtdeCupomVenda3); break;
                    case "<=": decimal? tmpQtdeCupomVenda4 = (decimal?)v; query = query.Where(r => r.QtdeCupomVenda <= tmpQtdeCupomVenda4); break;
                    case ">": decimal? tmpQtdeCupomVenda5 = (decimal?)v; query = query.Where(r => r.QtdeCupomVenda > tmpQtdeCupomVenda5); break;
                    case ">=": decimal? tmpQtdeCupomVenda6 = (decimal?)v; query = query.Where(r => r.QtdeCupomVenda >= tmpQtdeCupomVenda6); break;
                }
                                
                            }
                        }
                    }

                    // Pass for the decimal field QtdeShowrooming, matched either by the property
                    // name or by the second literal accepted for it here.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_SHOWROOMING"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Skips a blank QtdeShowrooming value.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // These six clauses follow the same pattern as the earlier decimal passes,
                    // only bound to QtdeShowrooming.
                    case "==": decimal? tmpQtdeShowrooming1 = (decimal?)v; query = query.Where(r => r.QtdeShowrooming == tmpQtdeShowrooming1); break;
                    case "!=": decimal? tmpQtdeShowrooming2 = (decimal?)v; query = query.Where(r => r.QtdeShowrooming != tmpQtdeShowrooming2); break;
                    case "<": decimal? tmpQtdeShowrooming3 = (decimal?)v; query = query.Where(r => r.QtdeShowrooming < tmpQtdeShowrooming3); break;
                    case "<=": decimal? tmpQtdeShowrooming4 = (decimal?)v; query = query.Where(r => r.QtdeShowrooming <= tmpQtdeShowrooming4); break;
                    case ">": decimal? tmpQtdeShowrooming5 = (decimal?)v; query = query.Where(r => r.QtdeShowrooming > tmpQtdeShowrooming5); break;
                    case ">=": decimal? tmpQtdeShowrooming6 = (decimal?)v; query = query.Where(r => r.QtdeShowrooming >= tmpQtdeShowrooming6); break;
                }
                                
                            }
                        }
                    }

                    // Pass for the decimal field TicketMedio, matched by its name or its alternate
                    // token.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio" || e.Value.ToString() == "0"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Skips a blank TicketMedio value.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // For example, "<=" with 80m keeps rows whose TicketMedio is at most 80.
                    case "==": decimal? tmpTicketMedio1 = (decimal?)v; query = query.Where(r => r.TicketMedio == tmpTicketMedio1); break;
                    case "!=": decimal? tmpTicketMedio2 = (decimal?)v; query = query.Where(r => r.TicketMedio != tmpTicketMedio2); break;
                    case "<": decimal? tmpTicketMedio3 = (decimal?)v; query = query.Where(r => r.TicketMedio < tmpTicketMedio3); break;
                    case "<=": decimal? tmpTicketMedio4 = (decimal?)v; query = query.Where(r => r.TicketMedio <= tmpTicketMedio4); break;
                    case ">": decimal? tmpTicketMedio5 = (decimal?)v; query = query.Where(r => r.TicketMedio > tmpTicketMedio5); break;
                    case ">=": decimal? tmpTicketMedio6 = (decimal?)v; query = query.Where(r => r.TicketMedio >= tmpTicketMedio6); break;
                }
                                
                            }
                        }
                    }

                    // Pass for the decimal field ValorBrutoShowrooming, matched by the property
                    // name or the second literal accepted for it.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Skips a blank ValorBrutoShowrooming value.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // Comparison clauses for ValorBrutoShowrooming, each added to the query with
                    // AND like every clause before it.
                    case "==": decimal? tmpValorBrutoShowrooming1 = (decimal?)v; query = query.Where(r => r.ValorBrutoShowrooming == tmpValorBrutoShowrooming1); break;
                    case "!=": decimal? tmpValorBrutoShowrooming2 = (decimal?)v; query = query.Where(r => r.ValorBrutoShowrooming != tmpValorBrutoShowrooming2); break;
                    case "<": decimal? tmpValorBrutoShowrooming3 = (decimal?)v; query = query.Where(r => r.ValorBrutoShowrooming < tmpValorBrutoShowrooming3); break;
                    case "<=": decimal? tmpValorBrutoShowrooming4 = (decimal?)v; query = query.Where(r => r.ValorBrutoShowrooming <= tmpValorBrutoShowrooming4); break;
                    case ">": decimal? tmpValorBrutoShowrooming5 = (decimal?)v; query = query.Where(r => r.ValorBrutoShowrooming > tmpValorBrutoShowrooming5); break;
                    case ">=": decimal? tmpValorBrutoShowrooming6 = (decimal?)v; query = query.Where(r => r.ValorBrutoShowrooming >= tmpValorBrutoShowrooming6); break;
                }
                                
                            }
                        }
                    }

                    // Pass for the decimal field ValorDescShowrooming, matched by the property
                    // name or the second literal accepted for it.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Skips a blank ValorDescShowrooming value.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // Comparison clauses for ValorDescShowrooming; an operator outside these six
                    // leaves the query as it was.
                    case "==": decimal? tmpValorDescShowrooming1 = (decimal?)v; query = query.Where(r => r.ValorDescShowrooming == tmpValorDescShowrooming1); break;
                    case "!=": decimal? tmpValorDescShowrooming2 = (decimal?)v; query = query.Where(r => r.ValorDescShowrooming != tmpValorDescShowrooming2); break;
                    case "<": decimal? tmpValorDescShowrooming3 = (decimal?)v; query = query.Where(r => r.ValorDescShowrooming < tmpValorDescShowrooming3); break;
                    case "<=": decimal? tmpValorDescShowrooming4 = (decimal?)v; query = query.Where(r => r.ValorDescShowrooming <= tmpValorDescShowrooming4); break;
                    case ">": decimal? tmpValorDescShowrooming5 = (decimal?)v; query = query.Where(r => r.ValorDescShowrooming > tmpValorDescShowrooming5); break;
                    case ">=": decimal? tmpValorDescShowrooming6 = (decimal?)v; query = query.Where(r => r.ValorDescShowrooming >= tmpValorDescShowrooming6); break;
                }
                                
                            }
                        }
                    }

                    // Last property pass, for the decimal field ValorShowrooming, matched by the
                    // property name or the second literal accepted for it; after it the loop moves
                    // on to the next matching search entry.
                    expressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_SHOWROOMING"));

                    foreach (var expression in expressions)
                    {
                        expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        if ((expressionIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                var o = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                var v = entitySearch.Expressions[expressionIndex + 2].Value;

                                // Skips a blank ValorShowrooming value.
                                if (ObjectExtension.IsNullOrEmpty(v))
                                {
                                    continue;
                                }
                switch (o)
                {
                    // These are the final clauses the method can add; since Where only composes
                    // the IQueryable, nothing runs against the data source until the caller
                    // enumerates the query.
                    case "==": decimal? tmpValorShowrooming1 = (decimal?)v; query = query.Where(r => r.ValorShowrooming == tmpValorShowrooming1); break;
                    case "!=": decimal? tmpValorShowrooming2 = (decimal?)v; query = query.Where(r => r.ValorShowrooming != tmpValorShowrooming2); break;
                    case "<": decimal? tmpValorShowrooming3 = (decimal?)v; query = query.Where(r => r.ValorShowrooming < tmpValorShowrooming3); break;
                    case "<=": decimal? tmpValorShowrooming4 = (decimal?)v; query = query.Where(r => r.ValorShowrooming <= tmpValorShowrooming4); break;
                    case ">": decimal? tmpValorShowrooming5 = (decimal?)v; query = query.Where(r => r.ValorShowrooming > tmpValorShowrooming5); break;
                    case ">=": decimal? tmpValorShowrooming6 = (decimal?)v; query = query.Where(r => r.ValorShowrooming >= tmpValorShowrooming6); break;
                }
                                
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
