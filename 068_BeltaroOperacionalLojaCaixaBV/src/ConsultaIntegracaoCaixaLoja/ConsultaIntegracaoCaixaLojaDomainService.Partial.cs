/*
 * Narrows a query over ConferenciaVendaAtendimentoLoja rows using search conditions that arrive as
 * a flat list of expression entries. For each EntitySearch aimed at that entity, the method looks
 * for Field entries naming one of fourteen known columns. For each one it reads the Operator and
 * Value entries that follow and chains one Where clause onto the query passed by reference. All
 * added clauses stack, so every matched condition must hold at once. Numeric columns take ==, !=,
 * <, <=, > and >=. Text columns take ==, != and Like, which is rewritten into Contains, StartsWith
 * or EndsWith, and any other operator adds nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Newtonsoft.Json;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    public partial class ConsultaIntegracaoCaixaLojaDomainService
    {
        /// <summary>
        /// [Ignore] keeps this helper from being published to clients as a domain operation. Since
        /// it is a partial method, this body is what runs wherever the class calls it. The query is
        /// a ref parameter, so each chained Where replaces the caller's query in place. A search
        /// with no usable Field, Operator and Value triple hands the query back exactly as it came
        /// in.
        /// </summary>
        [Ignore]
        partial void SetConferenciaVendaAtendimentoLojaBusinessFilter(ref IQueryable<ConferenciaVendaAtendimentoLoja> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all work and leaves the query untouched. The list itself must
            // not be null, because Count is read before anything else and would throw
            // NullReferenceException.
            if (entitySearchList.Count > 0)
            {
                // These three scratch variables are shared by every column block below and are
                // overwritten on each iteration. For that reason no lambda captures them: each
                // case first copies the value into its own typed local, and that local is what the
                // deferred query reads when it finally runs.
                int index;
                string conditionOperator;
                object conditionValue;

                // Several EntitySearch entries may target this entity, and each is processed in
                // turn against the same query, so their conditions combine with AND. Searches
                // naming any other entity are skipped entirely.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ConferenciaVendaAtendimentoLoja"))
                {
	    				// In Expressions a condition is three consecutive entries: a Field naming
	    				// the column, an Operator, and a Value. Example: [Field IdLoja, Operator
	    				// ==, Value 7] at positions 0 to 2 yields query.Where(r => r.IdLoja == 7).
	    				// A search can hold several IdLoja triples, and each one adds its own
	    				// clause.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        // IndexOf gives the position of the first element equal to this Field
                        // entry. The Operator and Value are then read from the two positions right
                        // after it.
                        index = entitySearch.Expressions.IndexOf(expression);

                        // This guards the two look-ahead reads. Example: in a list of 6 entries, a
                        // Field at index 3 passes (5 < 6) and reads positions 4 and 5. A Field at
                        // index 4 is skipped because 6 < 6 fails, so a trailing incomplete triple
                        // is simply ignored.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The triple is used only when the next two entries are named exactly
                            // Operator and Value, in that order. Any other arrangement makes this
                            // Field a no-op rather than an error.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                // conditionValue keeps the boxed object exactly as received. Its
                                // runtime type decides whether the typed casts in the switch
                                // succeed.
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                // A value the IsNullOrEmpty helper reports as empty drops just
                                // this condition, and the loop moves on to the next matching
                                // Field. The remaining columns and triples are still processed.
                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                    // IdLoja is compared as an int with the six relational
                                    // operators. Any other operator string, including Like,
                                    // matches no case, so no clause is added and no error is
                                    // raised.
                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    // Unboxing with (int) needs the boxed value to be
	           								    // exactly an int; a boxed long, a short or a string
	           								    // throws InvalidCastException here. The copy into a
	           								    // case-local means the lambda captures this triple's
	           								    // number rather than the shared conditionValue.
	           								    // Without the copy, later iterations would overwrite
	           								    // that value before the query executes.
	           								    int tmpIdLoja1 = (int)conditionValue;
													// Chaining onto query, rather than onto the original
													// source, is what makes this clause an AND with
													// every clause added earlier in this call.
													query = query.Where(r => r.IdLoja == tmpIdLoja1);
											break;
										case "!=":
	           								    int tmpIdLoja2 = (int)conditionValue;
													query = query.Where(r => r.IdLoja != tmpIdLoja2);
											break;
										case "<":
	           								    int tmpIdLoja3 = (int)conditionValue;
													// The comparison is strict. With a value of 10, rows
													// with IdLoja 9 remain and rows with 10 are
													// excluded; the <= case below keeps both.
													query = query.Where(r => r.IdLoja < tmpIdLoja3);
											break;
										case "<=":
	           								    int tmpIdLoja4 = (int)conditionValue;
													query = query.Where(r => r.IdLoja <= tmpIdLoja4);
											break;
										case ">":
	           								    int tmpIdLoja5 = (int)conditionValue;
													query = query.Where(r => r.IdLoja > tmpIdLoja5);
											break;
										case ">=":
	           								    int tmpIdLoja6 = (int)conditionValue;
													query = query.Where(r => r.IdLoja >= tmpIdLoja6);
											break;
									}
                            }
                        }
                    }

	    				// ChaveData is matched as text. It accepts == and !=, plus Like with
	    				// %-wildcards, which is translated into a string method before the switch.
	    				// Relational operators such as < or > reach no case and add nothing for
	    				// this column.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                // The Like rewrite looks only at where % sits at the ends of the
                                // value, as read through the Right(1) and Left(1) helpers. The
                                // operator name is then swapped for the string method the switch
                                // understands.
                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    // A % at both ends means a substring search. Example: '%ABC%'
                                    // becomes Contains('ABC'). A value of just '%' meets both end
                                    // checks and becomes Contains with an empty string.
                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        // Replace strips every %, not only the outer ones. So
                                        // '%A%B%' becomes Contains('AB') rather than a pattern
                                        // with a gap in the middle.
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    // The stripped text replaces the boxed value, so the switch
                                    // below sees a string without wildcards together with an
                                    // operator of Contains, StartsWith or EndsWith.
                                    conditionValue = conditionValueAux;
                                }

                                    // Each string case casts with (string), so a Value that is not
                                    // a string throws InvalidCastException for == and !=. The Like
                                    // path stores a string, so values that came through it pass
                                    // this cast.
                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpChaveData1 = (string)conditionValue;
													query = query.Where(r => r.ChaveData == tmpChaveData1);
											break;
										case "!=":
	           								    string tmpChaveData2 = (string)conditionValue;
													query = query.Where(r => r.ChaveData != tmpChaveData2);
											break;
										case "Contains":
	           								    string tmpChaveData7 = (string)conditionValue;
													// The string method is written against the entity
													// property inside the expression, so the query
													// provider that executes the query decides how
													// Contains is evaluated.
													query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
											break;
										case "StartsWith":
	           								    string tmpChaveData8 = (string)conditionValue;
													query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
											break;
										case "EndsWith":
	           								    string tmpChaveData9 = (string)conditionValue;
													query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
											break;
									}
                            }
                        }
                    }

	    				// IdAtendimentoPgto uses the numeric pattern of the IdLoja block, but as a
	    				// long. There is no Like rewrite here, so a Like operator on this column
	    				// reaches no case and is ignored.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtendimentoPgto" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                // The emptiness check runs before any cast, so only values it lets
                                // through reach the unboxing below.
                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    // Unboxing to long needs a boxed long. A boxed int
	           								    // such as 5 throws InvalidCastException even though
	           								    // 5 fits in a long, so the Value must arrive with
	           								    // the matching type.
	           								    long tmpIdAtendimentoPgto1 = (long)conditionValue;
													query = query.Where(r => r.IdAtendimentoPgto == tmpIdAtendimentoPgto1);
											break;
										case "!=":
	           								    long tmpIdAtendimentoPgto2 = (long)conditionValue;
													query = query.Where(r => r.IdAtendimentoPgto != tmpIdAtendimentoPgto2);
											break;
										case "<":
	           								    long tmpIdAtendimentoPgto3 = (long)conditionValue;
													query = query.Where(r => r.IdAtendimentoPgto < tmpIdAtendimentoPgto3);
											break;
										case "<=":
	           								    long tmpIdAtendimentoPgto4 = (long)conditionValue;
													query = query.Where(r => r.IdAtendimentoPgto <= tmpIdAtendimentoPgto4);
											break;
										case ">":
	           								    long tmpIdAtendimentoPgto5 = (long)conditionValue;
													query = query.Where(r => r.IdAtendimentoPgto > tmpIdAtendimentoPgto5);
											break;
										case ">=":
	           								    long tmpIdAtendimentoPgto6 = (long)conditionValue;
													query = query.Where(r => r.IdAtendimentoPgto >= tmpIdAtendimentoPgto6);
											break;
									}
                            }
                        }
                    }

	    				// Agencia is filtered as text with the same operator set as ChaveData. Its
	    				// block works on its own, so conditions on Agencia and ChaveData in one
	    				// search both apply.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Agencia" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    // Only the first and last characters choose the method.
                                    // Example: '%12' goes to EndsWith('12') and '12%' goes to
                                    // StartsWith('12').
                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    // An Operator this block does not know, such as '<' on this
                                    // text column, reaches no case. The Field is passed over
                                    // without error and without narrowing the query.
                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpAgencia1 = (string)conditionValue;
													query = query.Where(r => r.Agencia == tmpAgencia1);
											break;
										case "!=":
	           								    string tmpAgencia2 = (string)conditionValue;
													query = query.Where(r => r.Agencia != tmpAgencia2);
											break;
										case "Contains":
	           								    string tmpAgencia7 = (string)conditionValue;
													query = query.Where(r => r.Agencia.Contains(tmpAgencia7));
											break;
										case "StartsWith":
	           								    string tmpAgencia8 = (string)conditionValue;
													query = query.Where(r => r.Agencia.StartsWith(tmpAgencia8));
											break;
										case "EndsWith":
	           								    string tmpAgencia9 = (string)conditionValue;
													query = query.Where(r => r.Agencia.EndsWith(tmpAgencia9));
											break;
									}
                            }
                        }
                    }

	    				// Banco repeats the text pattern. Each Banco triple adds one more ANDed
	    				// clause on top of everything the earlier column blocks have already
	    				// applied.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Banco" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                // Skipping an empty Value here leaves any earlier Banco triples in
                                // the same search in force; only this one condition is dropped.
                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpBanco1 = (string)conditionValue;
													query = query.Where(r => r.Banco == tmpBanco1);
											break;
										case "!=":
	           								    string tmpBanco2 = (string)conditionValue;
													query = query.Where(r => r.Banco != tmpBanco2);
											break;
										case "Contains":
	           								    string tmpBanco7 = (string)conditionValue;
													query = query.Where(r => r.Banco.Contains(tmpBanco7));
											break;
										case "StartsWith":
	           								    string tmpBanco8 = (string)conditionValue;
													query = query.Where(r => r.Banco.StartsWith(tmpBanco8));
											break;
										case "EndsWith":
	           								    string tmpBanco9 = (string)conditionValue;
													query = query.Where(r => r.Banco.EndsWith(tmpBanco9));
											break;
									}
                            }
                        }
                    }

	    				// ChequeDigito is also filtered as text, so == compares the whole stored
	    				// text and a numeric-looking Value must still arrive as a string.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChequeDigito" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                // The emptiness check comes before the Like rewrite. So a pattern
                                // that turns empty only once % is removed, such as '%%', still
                                // passes and becomes Contains with an empty string.
                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpChequeDigito1 = (string)conditionValue;
													query = query.Where(r => r.ChequeDigito == tmpChequeDigito1);
											break;
										case "!=":
	           								    string tmpChequeDigito2 = (string)conditionValue;
													query = query.Where(r => r.ChequeDigito != tmpChequeDigito2);
											break;
										case "Contains":
	           								    string tmpChequeDigito7 = (string)conditionValue;
													query = query.Where(r => r.ChequeDigito.Contains(tmpChequeDigito7));
											break;
										case "StartsWith":
	           								    string tmpChequeDigito8 = (string)conditionValue;
													query = query.Where(r => r.ChequeDigito.StartsWith(tmpChequeDigito8));
											break;
										case "EndsWith":
	           								    string tmpChequeDigito9 = (string)conditionValue;
													query = query.Where(r => r.ChequeDigito.EndsWith(tmpChequeDigito9));
											break;
									}
                            }
                        }
                    }

	    				// ContaCorrente follows the same text rules. A Like value such as '%123'
	    				// narrows to rows whose ContaCorrente ends with '123'.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ContaCorrente" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                // The Like rewrite here works the same way as the ChaveData one,
                                // so its wildcard rules apply unchanged.
                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    // For text columns the switch has no relational cases, so
                                    // ordering comparisons on ContaCorrente are not available
                                    // through this filter.
                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpContaCorrente1 = (string)conditionValue;
													query = query.Where(r => r.ContaCorrente == tmpContaCorrente1);
											break;
										case "!=":
	           								    string tmpContaCorrente2 = (string)conditionValue;
													query = query.Where(r => r.ContaCorrente != tmpContaCorrente2);
											break;
										case "Contains":
	           								    string tmpContaCorrente7 = (string)conditionValue;
													query = query.Where(r => r.ContaCorrente.Contains(tmpContaCorrente7));
											break;
										case "StartsWith":
	           								    string tmpContaCorrente8 = (string)conditionValue;
													query = query.Where(r => r.ContaCorrente.StartsWith(tmpContaCorrente8));
											break;
										case "EndsWith":
	           								    string tmpContaCorrente9 = (string)conditionValue;
													query = query.Where(r => r.ContaCorrente.EndsWith(tmpContaCorrente9));
											break;
									}
                            }
                        }
                    }

	    				// NsuTef is handled as text with ==, != and Like. It uses the same Field,
	    				// Operator and Value layout and the same skip rules for incomplete
	    				// triples.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NsuTef" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    // Like has already been turned into one of the three method
                                    // names by this point, so the string 'Like' itself never
                                    // reaches this switch.
                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpNsuTef1 = (string)conditionValue;
													query = query.Where(r => r.NsuTef == tmpNsuTef1);
											break;
										case "!=":
	           								    string tmpNsuTef2 = (string)conditionValue;
													query = query.Where(r => r.NsuTef != tmpNsuTef2);
											break;
										case "Contains":
	           								    string tmpNsuTef7 = (string)conditionValue;
													query = query.Where(r => r.NsuTef.Contains(tmpNsuTef7));
											break;
										case "StartsWith":
	           								    string tmpNsuTef8 = (string)conditionValue;
													query = query.Where(r => r.NsuTef.StartsWith(tmpNsuTef8));
											break;
										case "EndsWith":
	           								    string tmpNsuTef9 = (string)conditionValue;
													query = query.Where(r => r.NsuTef.EndsWith(tmpNsuTef9));
											break;
									}
                            }
                        }
                    }

	    				// NumeroTitulo is matched as text. With Like and 'AB%', only rows whose
	    				// NumeroTitulo starts with 'AB' remain.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NumeroTitulo" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpNumeroTitulo1 = (string)conditionValue;
													query = query.Where(r => r.NumeroTitulo == tmpNumeroTitulo1);
											break;
										case "!=":
	           								    string tmpNumeroTitulo2 = (string)conditionValue;
													query = query.Where(r => r.NumeroTitulo != tmpNumeroTitulo2);
											break;
										case "Contains":
	           								    string tmpNumeroTitulo7 = (string)conditionValue;
													query = query.Where(r => r.NumeroTitulo.Contains(tmpNumeroTitulo7));
											break;
										case "StartsWith":
	           								    string tmpNumeroTitulo8 = (string)conditionValue;
													query = query.Where(r => r.NumeroTitulo.StartsWith(tmpNumeroTitulo8));
											break;
										case "EndsWith":
	           								    string tmpNumeroTitulo9 = (string)conditionValue;
													query = query.Where(r => r.NumeroTitulo.EndsWith(tmpNumeroTitulo9));
											break;
									}
                            }
                        }
                    }

	    				// ParcelasCartao is numeric and compared as a short with the six
	    				// relational operators. Like and the string methods are not handled for
	    				// it.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ParcelasCartao" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                // An empty Value is skipped before the short cast, so an empty
                                // condition leaves ParcelasCartao unfiltered instead of failing.
                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                    // Example: operator >= with a Value of 2 keeps rows whose
                                    // ParcelasCartao is 2 or more.
                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    // Unboxing with (short) needs a boxed short. A boxed
	           								    // int 3 throws InvalidCastException here, even
	           								    // though 3 fits in a short.
	           								    short tmpParcelasCartao1 = (short)conditionValue;
													query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao1);
											break;
										case "!=":
	           								    short tmpParcelasCartao2 = (short)conditionValue;
													query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao2);
											break;
										case "<":
	           								    short tmpParcelasCartao3 = (short)conditionValue;
													query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao3);
											break;
										case "<=":
	           								    short tmpParcelasCartao4 = (short)conditionValue;
													query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao4);
											break;
										case ">":
	           								    short tmpParcelasCartao5 = (short)conditionValue;
													query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao5);
											break;
										case ">=":
	           								    short tmpParcelasCartao6 = (short)conditionValue;
													query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao6);
											break;
									}
                            }
                        }
                    }

	    				// CodAdmCartao is filtered as text. Its clauses add to any already built
	    				// from IdLoja through ParcelasCartao in this same call.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAdmCartao" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    // Each case builds a fresh typed local inside the switch, so
                                    // the distinct names keep the cases from clashing in the
                                    // shared switch scope.
                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpCodAdmCartao1 = (string)conditionValue;
													query = query.Where(r => r.CodAdmCartao == tmpCodAdmCartao1);
											break;
										case "!=":
	           								    string tmpCodAdmCartao2 = (string)conditionValue;
													query = query.Where(r => r.CodAdmCartao != tmpCodAdmCartao2);
											break;
										case "Contains":
	           								    string tmpCodAdmCartao7 = (string)conditionValue;
													query = query.Where(r => r.CodAdmCartao.Contains(tmpCodAdmCartao7));
											break;
										case "StartsWith":
	           								    string tmpCodAdmCartao8 = (string)conditionValue;
													query = query.Where(r => r.CodAdmCartao.StartsWith(tmpCodAdmCartao8));
											break;
										case "EndsWith":
	           								    string tmpCodAdmCartao9 = (string)conditionValue;
													query = query.Where(r => r.CodAdmCartao.EndsWith(tmpCodAdmCartao9));
											break;
									}
                            }
                        }
                    }

	    				// DescAdmCartao uses the text pattern. A Like such as '%ABC%' keeps only
	    				// rows whose DescAdmCartao contains 'ABC' anywhere.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAdmCartao" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpDescAdmCartao1 = (string)conditionValue;
													query = query.Where(r => r.DescAdmCartao == tmpDescAdmCartao1);
											break;
										case "!=":
	           								    string tmpDescAdmCartao2 = (string)conditionValue;
													query = query.Where(r => r.DescAdmCartao != tmpDescAdmCartao2);
											break;
										case "Contains":
	           								    string tmpDescAdmCartao7 = (string)conditionValue;
													query = query.Where(r => r.DescAdmCartao.Contains(tmpDescAdmCartao7));
											break;
										case "StartsWith":
	           								    string tmpDescAdmCartao8 = (string)conditionValue;
													query = query.Where(r => r.DescAdmCartao.StartsWith(tmpDescAdmCartao8));
											break;
										case "EndsWith":
	           								    string tmpDescAdmCartao9 = (string)conditionValue;
													query = query.Where(r => r.DescAdmCartao.EndsWith(tmpDescAdmCartao9));
											break;
									}
                            }
                        }
                    }

	    				// IdBandeiraTef is compared as text, not as a number. So == '05' and ==
	    				// '5' select different rows, and relational operators are ignored for it.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBandeiraTef" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpIdBandeiraTef1 = (string)conditionValue;
													query = query.Where(r => r.IdBandeiraTef == tmpIdBandeiraTef1);
											break;
										case "!=":
	           								    string tmpIdBandeiraTef2 = (string)conditionValue;
													query = query.Where(r => r.IdBandeiraTef != tmpIdBandeiraTef2);
											break;
										case "Contains":
	           								    string tmpIdBandeiraTef7 = (string)conditionValue;
													query = query.Where(r => r.IdBandeiraTef.Contains(tmpIdBandeiraTef7));
											break;
										case "StartsWith":
	           								    string tmpIdBandeiraTef8 = (string)conditionValue;
													query = query.Where(r => r.IdBandeiraTef.StartsWith(tmpIdBandeiraTef8));
											break;
										case "EndsWith":
	           								    string tmpIdBandeiraTef9 = (string)conditionValue;
													query = query.Where(r => r.IdBandeiraTef.EndsWith(tmpIdBandeiraTef9));
											break;
									}
                            }
                        }
                    }

	    				// LxCodTefRede is the last column block and follows the text rules. After
	    				// it runs, query holds every clause collected from all matching triples
	    				// across all targeted searches.
	    				foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxCodTefRede" || e.Value.ToString() == "''")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                conditionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                conditionValue = entitySearch.Expressions[index + 2].Value;

                                if (conditionValue.IsNullOrEmpty())
                                    continue;

                                if (conditionOperator == "Like")
                                {
                                    string conditionValueAux = conditionValue.ToString();

                                    if (conditionValueAux.Right(1) == "%" && conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "Contains";
                                    }
                                    else if (conditionValueAux.Left(1) == "%")
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        conditionValueAux = conditionValueAux.Replace("%", "");
                                        conditionOperator = "StartsWith";
                                    }

                                    conditionValue = conditionValueAux;
                                }

                                    // As in the other text blocks, an operator other than ==, !=
                                    // or the three rewritten Like forms leaves this column
                                    // unfiltered.
                                    switch (conditionOperator) 
                                    {
										case "==":
	           								    string tmpLxCodTefRede1 = (string)conditionValue;
													query = query.Where(r => r.LxCodTefRede == tmpLxCodTefRede1);
											break;
										case "!=":
	           								    string tmpLxCodTefRede2 = (string)conditionValue;
													query = query.Where(r => r.LxCodTefRede != tmpLxCodTefRede2);
											break;
										case "Contains":
	           								    string tmpLxCodTefRede7 = (string)conditionValue;
													query = query.Where(r => r.LxCodTefRede.Contains(tmpLxCodTefRede7));
											break;
										case "StartsWith":
	           								    string tmpLxCodTefRede8 = (string)conditionValue;
													query = query.Where(r => r.LxCodTefRede.StartsWith(tmpLxCodTefRede8));
											break;
										case "EndsWith":
	           								    string tmpLxCodTefRede9 = (string)conditionValue;
													query = query.Where(r => r.LxCodTefRede.EndsWith(tmpLxCodTefRede9));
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
