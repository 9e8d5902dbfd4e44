/*
 * Narrows a query of ConferenciaVendasLoja records using search criteria sent with a request. Each
 * EntitySearch holds a flat list of expressions in which a Field entry is followed by an Operator
 * entry and then a Value entry. The method scans that list once for each known column, turns every
 * well-formed triple into a Where clause, and passes over triples it cannot map. Because the query
 * is passed by ref and each clause is added with Where, all recognised criteria combine with AND.
 * The caller's variable ends up holding the narrowed query, which has not yet been run against the
 * data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Transactions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, IDataServiceContext
    {        
									
		/// <summary>
		/// Model Patching da entidade: ConferenciaVendasLoja, aplicado no momento da pesquisa na entidade: ConferenciaVendasLoja.
		/// </summary>
		[Ignore]
					private void SetConferenciaVendasLojaBusinessFilter(ref IQueryable<ConferenciaVendasLoja> query, List<EntitySearch> entitySearchList)
				{
					// entitySearchList must not be null, since Count is read first; an empty list
					// leaves the query unchanged.
					if (entitySearchList.Count > 0)
					{
						// Only searches aimed at this entity are used, and searches for other
						// entities in the same list are ignored. If several searches match, each
						// one adds its clauses to the same query.
						foreach (EntitySearch search in entitySearchList.Where(e => e.EntityName == "ConferenciaVendasLoja"))
						{
							// A Field entry is picked when its value is IdLoja or the literal 0.
							// The IdBeltaroConf loop also accepts 0, so a Field entry holding 0 is
							// applied to both integer columns. Each Field entry needs a non-null
							// Value, because ToString is called on it.
							foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
							{
								// IndexOf returns the first position holding an equal element,
								// which is this Field entry's own slot unless an equal entry comes
								// earlier. The Operator and Value are then read from the two slots
								// after it.
								int exprIndex = search.Expressions.IndexOf(expression);
								// Guards the reads at +1 and +2. With 5 expressions, a Field at
								// index 3 gives 5 < 5, which is false, so it is skipped; a Field
								// at index 2 gives 4 < 5 and goes on.
								if ((exprIndex + 2) < search.Expressions.Count)
								{
									// The triple must be in the exact order Field, Operator,
									// Value; any other entry between them drops this criterion
									// without error.
									if (search.Expressions[exprIndex + 1].Name == "Operator" && search.Expressions[exprIndex + 2].Name == "Value")
									{
										string exprOperator = search.Expressions[exprIndex + 1].Value.ToString();
										object value = search.Expressions[exprIndex + 2].Value;
			
										// A null or empty value adds no clause, so an unfilled
										// criterion does not restrict the results.
										if (!value.IsNullOrEmpty())
										{
											// Only the six comparison operators are mapped for
											// this integer column. Any other operator text, Like
											// included, adds nothing.
											switch (exprOperator)
											{
												case "==":
																													// The unboxing cast needs value to be a boxed int; a
																													// boxed long, a decimal or a numeric string throws
																													// InvalidCastException. Each case copies the value
																													// into its own typed local, which is what the lambda
																													// captures.
																													int tmpIdLoja1 = (int) value;
													// Where on IQueryable only builds up the expression,
													// so nothing runs here. Assigning through ref hands
													// the extended query back to the caller.
													query = query.Where(r => r.IdLoja == tmpIdLoja1);
													break;
												case "!=":
																													int tmpIdLoja2 = (int) value;
													query = query.Where(r => r.IdLoja != tmpIdLoja2);
													break;
												case "<":
																													int tmpIdLoja3 = (int) value;
													query = query.Where(r => r.IdLoja < tmpIdLoja3);
													break;
												case "<=":
																													int tmpIdLoja4 = (int) value;
													query = query.Where(r => r.IdLoja <= tmpIdLoja4);
													break;
												case ">":
																													int tmpIdLoja5 = (int) value;
													query = query.Where(r => r.IdLoja > tmpIdLoja5);
													break;
												case ">=":
																													int tmpIdLoja6 = (int) value;
													query = query.Where(r => r.IdLoja >= tmpIdLoja6);
													break;
											}
										}
									}
								}
							}
							// A Field entry is picked for ChaveData or the literal ''. The loops
							// for DescAdmCartao, IdBandeiraTef and LxCodTefRede also accept '', so
							// such an entry is applied to all four text columns.
							foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
							{
								int exprIndex = search.Expressions.IndexOf(expression);
								if ((exprIndex + 2) < search.Expressions.Count)
								{
									if (search.Expressions[exprIndex + 1].Name == "Operator" && search.Expressions[exprIndex + 2].Name == "Value")
									{
										string exprOperator = search.Expressions[exprIndex + 1].Value.ToString();
										object value = search.Expressions[exprIndex + 2].Value;
			
										if (!value.IsNullOrEmpty())
										{
											// Like is rewritten into one of the string methods
											// before the switch, so the switch never sees Like
											// itself.
											if (exprOperator == "Like")
											{
												string tmpValue = value.ToString();
						
												// When Right(1) and Left(1) both give %, the value
												// %abc% becomes Contains("abc"). A lone % meets both
												// tests and becomes Contains with an empty string.
												if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "Contains";
												}
												else if (tmpValue.Left(1) == "%")
												{
													// With % only at the start, %abc becomes
													// EndsWith("abc").
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "EndsWith";
												}
												else
												{
													// Any other value takes this branch, including one
													// with no % at all, so abc under Like still becomes
													// StartsWith("abc"). Replace strips every %, so a%b%
													// becomes StartsWith("ab").
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "StartsWith";
												}
						
												// After a Like rewrite, value is the string from
												// ToString, so the string casts below hold on that
												// path. For == and != the original value must
												// already be a string, or the cast throws.
												value = tmpValue;
											}
					
											// Ordered comparisons such as < or > are not mapped
											// for text columns and add nothing.
											switch (exprOperator)
											{
												case "==":
																													string tmpChaveData1 = (string) value; 
													query = query.Where(r => r.ChaveData == tmpChaveData1);
													break;
												case "!=":
																													string tmpChaveData2 = (string) value; 
													query = query.Where(r => r.ChaveData != tmpChaveData2);
													break;
												// These three cases are reached either through the
												// Like rewrite above or when the operator entry
												// itself holds Contains, StartsWith or EndsWith.
												case "Contains":
																													string tmpChaveData7 = (string) value;
													query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
													break;
												case "StartsWith":
																													string tmpChaveData8 = (string) value;
													query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
													break;
												case "EndsWith":
																													string tmpChaveData9 = (string) value;
													query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
													break;
											}
										}
									}
								}
							}
							// DescAdmCartao uses the same Field matching, Like rewrite and string
							// cases as ChaveData.
							foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAdmCartao" || e.Value.ToString() == "''")))
							{
								int exprIndex = search.Expressions.IndexOf(expression);
								if ((exprIndex + 2) < search.Expressions.Count)
								{
									if (search.Expressions[exprIndex + 1].Name == "Operator" && search.Expressions[exprIndex + 2].Name == "Value")
									{
										string exprOperator = search.Expressions[exprIndex + 1].Value.ToString();
										object value = search.Expressions[exprIndex + 2].Value;
			
										if (!value.IsNullOrEmpty())
										{
											if (exprOperator == "Like")
											{
												string tmpValue = value.ToString();
						
												if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "Contains";
												}
												else if (tmpValue.Left(1) == "%")
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "EndsWith";
												}
												else
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "StartsWith";
												}
						
												value = tmpValue;
											}
					
											switch (exprOperator)
											{
												case "==":
																													string tmpDescAdmCartao1 = (string) value; 
													query = query.Where(r => r.DescAdmCartao == tmpDescAdmCartao1);
													break;
												case "!=":
																													string tmpDescAdmCartao2 = (string) value; 
													query = query.Where(r => r.DescAdmCartao != tmpDescAdmCartao2);
													break;
												case "Contains":
																													string tmpDescAdmCartao7 = (string) value;
													query = query.Where(r => r.DescAdmCartao.Contains(tmpDescAdmCartao7));
													break;
												case "StartsWith":
																													string tmpDescAdmCartao8 = (string) value;
													query = query.Where(r => r.DescAdmCartao.StartsWith(tmpDescAdmCartao8));
													break;
												case "EndsWith":
																													string tmpDescAdmCartao9 = (string) value;
													query = query.Where(r => r.DescAdmCartao.EndsWith(tmpDescAdmCartao9));
													break;
											}
										}
									}
								}
							}
							// A Field entry is picked for DataHoraAbertura or the literal null.
							// Only == and != are mapped, so range operators on this date column
							// add nothing.
							foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraAbertura" || e.Value.ToString() == "null")))
							{
								int exprIndex = search.Expressions.IndexOf(expression);
								if ((exprIndex + 2) < search.Expressions.Count)
								{
									if (search.Expressions[exprIndex + 1].Name == "Operator" && search.Expressions[exprIndex + 2].Name == "Value")
									{
										string exprOperator = search.Expressions[exprIndex + 1].Value.ToString();
										object value = search.Expressions[exprIndex + 2].Value;
			
										if (!value.IsNullOrEmpty())
										{
											switch (exprOperator)
											{
												case "==":
																													// Unboxing to DateTime? works for a boxed DateTime,
																													// but a date sent as a string throws
																													// InvalidCastException. Null values were filtered
																													// out above, so the comparison is always against a
																													// real date.
																													DateTime? tmpDataHoraAbertura1 = (DateTime?) value;
													query = query.Where(r => r.DataHoraAbertura == tmpDataHoraAbertura1);
													break;
												case "!=":
																													DateTime? tmpDataHoraAbertura2 = (DateTime?) value;
													query = query.Where(r => r.DataHoraAbertura != tmpDataHoraAbertura2);
													break;
											}
										}
									}
								}
							}
							// DataHoraFechamento uses the same handling. A Field entry holding
							// null is applied to both date columns.
							foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraFechamento" || e.Value.ToString() == "null")))
							{
								int exprIndex = search.Expressions.IndexOf(expression);
								if ((exprIndex + 2) < search.Expressions.Count)
								{
									if (search.Expressions[exprIndex + 1].Name == "Operator" && search.Expressions[exprIndex + 2].Name == "Value")
									{
										string exprOperator = search.Expressions[exprIndex + 1].Value.ToString();
										object value = search.Expressions[exprIndex + 2].Value;
			
										if (!value.IsNullOrEmpty())
										{
											switch (exprOperator)
											{
												case "==":
																													DateTime? tmpDataHoraFechamento1 = (DateTime?) value;
													query = query.Where(r => r.DataHoraFechamento == tmpDataHoraFechamento1);
													break;
												case "!=":
																													DateTime? tmpDataHoraFechamento2 = (DateTime?) value;
													query = query.Where(r => r.DataHoraFechamento != tmpDataHoraFechamento2);
													break;
											}
										}
									}
								}
							}
							// IdBeltaroConf mirrors IdLoja: the same six comparisons, and value
							// must unbox to int.
							foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBeltaroConf" || e.Value.ToString() == "0")))
							{
								int exprIndex = search.Expressions.IndexOf(expression);
								if ((exprIndex + 2) < search.Expressions.Count)
								{
									if (search.Expressions[exprIndex + 1].Name == "Operator" && search.Expressions[exprIndex + 2].Name == "Value")
									{
										string exprOperator = search.Expressions[exprIndex + 1].Value.ToString();
										object value = search.Expressions[exprIndex + 2].Value;
			
										if (!value.IsNullOrEmpty())
										{
											switch (exprOperator)
											{
												case "==":
																													int tmpIdBeltaroConf1 = (int) value;
													query = query.Where(r => r.IdBeltaroConf == tmpIdBeltaroConf1);
													break;
												case "!=":
																													int tmpIdBeltaroConf2 = (int) value;
													query = query.Where(r => r.IdBeltaroConf != tmpIdBeltaroConf2);
													break;
												case "<":
																													int tmpIdBeltaroConf3 = (int) value;
													query = query.Where(r => r.IdBeltaroConf < tmpIdBeltaroConf3);
													break;
												case "<=":
																													int tmpIdBeltaroConf4 = (int) value;
													query = query.Where(r => r.IdBeltaroConf <= tmpIdBeltaroConf4);
													break;
												case ">":
																													int tmpIdBeltaroConf5 = (int) value;
													query = query.Where(r => r.IdBeltaroConf > tmpIdBeltaroConf5);
													break;
												case ">=":
																													int tmpIdBeltaroConf6 = (int) value;
													query = query.Where(r => r.IdBeltaroConf >= tmpIdBeltaroConf6);
													break;
											}
										}
									}
								}
							}
							// IdBandeiraTef is compared as a string here, so it gets the Like
							// rewrite and the text cases, not the integer comparisons.
							foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBandeiraTef" || e.Value.ToString() == "''")))
							{
								int exprIndex = search.Expressions.IndexOf(expression);
								if ((exprIndex + 2) < search.Expressions.Count)
								{
									if (search.Expressions[exprIndex + 1].Name == "Operator" && search.Expressions[exprIndex + 2].Name == "Value")
									{
										string exprOperator = search.Expressions[exprIndex + 1].Value.ToString();
										object value = search.Expressions[exprIndex + 2].Value;
			
										if (!value.IsNullOrEmpty())
										{
											// As in the other text columns, every % is removed
											// from the pattern before the string method is chosen.
											if (exprOperator == "Like")
											{
												string tmpValue = value.ToString();
						
												if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "Contains";
												}
												else if (tmpValue.Left(1) == "%")
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "EndsWith";
												}
												else
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "StartsWith";
												}
						
												value = tmpValue;
											}
					
											switch (exprOperator)
											{
												case "==":
																													string tmpIdBandeiraTef1 = (string) value; 
													query = query.Where(r => r.IdBandeiraTef == tmpIdBandeiraTef1);
													break;
												case "!=":
																													string tmpIdBandeiraTef2 = (string) value; 
													query = query.Where(r => r.IdBandeiraTef != tmpIdBandeiraTef2);
													break;
												case "Contains":
																													string tmpIdBandeiraTef7 = (string) value;
													query = query.Where(r => r.IdBandeiraTef.Contains(tmpIdBandeiraTef7));
													break;
												case "StartsWith":
																													string tmpIdBandeiraTef8 = (string) value;
													query = query.Where(r => r.IdBandeiraTef.StartsWith(tmpIdBandeiraTef8));
													break;
												case "EndsWith":
																													string tmpIdBandeiraTef9 = (string) value;
													query = query.Where(r => r.IdBandeiraTef.EndsWith(tmpIdBandeiraTef9));
													break;
											}
										}
									}
								}
							}
							// LxCodTefRede is the last text column and uses the same Like rewrite
							// and string cases.
							foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxCodTefRede" || e.Value.ToString() == "''")))
							{
								int exprIndex = search.Expressions.IndexOf(expression);
								if ((exprIndex + 2) < search.Expressions.Count)
								{
									if (search.Expressions[exprIndex + 1].Name == "Operator" && search.Expressions[exprIndex + 2].Name == "Value")
									{
										string exprOperator = search.Expressions[exprIndex + 1].Value.ToString();
										object value = search.Expressions[exprIndex + 2].Value;
			
										if (!value.IsNullOrEmpty())
										{
											if (exprOperator == "Like")
											{
												string tmpValue = value.ToString();
						
												if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "Contains";
												}
												else if (tmpValue.Left(1) == "%")
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "EndsWith";
												}
												else
												{
													tmpValue = tmpValue.Replace("%", "");
													exprOperator = "StartsWith";
												}
						
												value = tmpValue;
											}
					
											// An operator left unmatched here adds no clause. The
											// loop then moves to the next Field entry, and then to
											// the next matching search.
											switch (exprOperator)
											{
												case "==":
																													string tmpLxCodTefRede1 = (string) value; 
													query = query.Where(r => r.LxCodTefRede == tmpLxCodTefRede1);
													break;
												case "!=":
																													string tmpLxCodTefRede2 = (string) value; 
													query = query.Where(r => r.LxCodTefRede != tmpLxCodTefRede2);
													break;
												case "Contains":
																													string tmpLxCodTefRede7 = (string) value;
													query = query.Where(r => r.LxCodTefRede.Contains(tmpLxCodTefRede7));
													break;
												case "StartsWith":
																													string tmpLxCodTefRede8 = (string) value;
													query = query.Where(r => r.LxCodTefRede.StartsWith(tmpLxCodTefRede8));
													break;
												case "EndsWith":
																													string tmpLxCodTefRede9 = (string) value;
													// The query keeps every clause added during the
													// scan, so the caller receives all criteria combined
													// with AND.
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
}
