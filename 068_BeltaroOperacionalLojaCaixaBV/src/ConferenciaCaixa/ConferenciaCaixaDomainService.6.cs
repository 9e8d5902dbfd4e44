/*
 * Narrows LINQ queries over Filtros and ConferenciaFiliais rows using a list of generic search
 * descriptions, as one part of the partial ConferenciaCaixaDomainService class. Each of the two
 * private methods takes the query by ref, keeps only the EntitySearch entries whose EntityName
 * names its entity, and scans their Expressions for flat Field, Operator, Value triples. Each
 * triple with a recognised field and operator appends one Where clause and writes the new query
 * back through the ref parameter, so successive criteria combine as a logical AND on the caller's
 * query. Nothing runs against the data here: the predicates only extend the expression tree, and
 * execution happens when the caller enumerates the query.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	using Beltaro.Data;
	using Beltaro.Tools;

	public partial class ConferenciaCaixaDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// [Ignore] keeps this helper from being exposed as a domain operation; it applies Filtros
		/// criteria on two dates, three Int32 fields and one Boolean field.
		/// </summary>
		[Ignore]
		private void SetFiltrosBusinessFilter(ref System.Linq.IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
		{
			// Count is read directly, so the list must not be null; an empty list leaves the query
			// untouched.
			if (entitySearchList.Count > 0)
			{
				// Several EntitySearch entries with the same EntityName are all applied, each
				// adding its own clauses to the same query.
				foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "Filtros"))
				{
					// A Field expression marks the start of a triple; the matching Operator and
					// Value are expected in the next two positions of the same Expressions list.
					foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataFinal" || e.Value.ToString() == "null")))
					{
						// The position is recovered with IndexOf so the neighbouring Operator and
						// Value entries can be read by offset.
						int indexOfExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						// Guards the +1 and +2 reads: with Count 5, a Field at index 2 passes (4 <
						// 5) while one at index 3 is skipped, since index 5 would be out of range.
						if (indexOfExpressionField + 2 < entitySearch.Expressions.Count)
						{
							// Entries out of the expected order are ignored rather than misread,
							// so a Field followed directly by another Field adds no clause.
							if (entitySearch.Expressions[indexOfExpressionField + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpressionField + 2].Name == "Value")
							{
								string tmpOperator = entitySearch.Expressions[indexOfExpressionField + 1].Value.ToString();
								object tmpBeltaroDynamicValue = entitySearch.Expressions[indexOfExpressionField + 2].Value;
								// An empty criterion value, as judged by the IsNullOrEmpty
								// extension, skips this triple only; later triples in the loop are
								// still processed.
								if (tmpBeltaroDynamicValue.IsNullOrEmpty())
									continue;
								// Operators outside the listed cases match no section and add no
								// clause; for the date fields only equality and inequality are
								// mapped.
								switch (tmpOperator)
								{
									case "==":
									// The explicit cast unboxes the value, so it must be a boxed
									// DateTime; a value of another type, such as a date held as a
									// string, throws InvalidCastException.
									DateTime? tmpDataFinal1 = (DateTime?)tmpBeltaroDynamicValue;
									{
										// The predicate captures this local rather than
										// tmpBeltaroDynamicValue, so the comparison value is fixed
										// when the clause is built. Locals in all switch sections
										// share one scope, which is why each case declares a
										// distinctly numbered name.
										query = query.Where(r => r.DataFinal == tmpDataFinal1);
										break;
									}
									case "!=":
									DateTime? tmpDataFinal2 = (DateTime?)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.DataFinal != tmpDataFinal2);
										break;
									}
								}
							}
						}
					}
					// Same triple handling for DataInicial, again with only == and != mapped.
					foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataInicial" || e.Value.ToString() == "null")))
					{
						int indexOfExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (indexOfExpressionField + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOfExpressionField + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpressionField + 2].Name == "Value")
							{
								string tmpOperator = entitySearch.Expressions[indexOfExpressionField + 1].Value.ToString();
								object tmpBeltaroDynamicValue = entitySearch.Expressions[indexOfExpressionField + 2].Value;
								if (tmpBeltaroDynamicValue.IsNullOrEmpty())
									continue;
								switch (tmpOperator)
								{
									case "==":
									DateTime? tmpDataInicial1 = (DateTime?)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.DataInicial == tmpDataInicial1);
										break;
									}
									case "!=":
									DateTime? tmpDataInicial2 = (DateTime?)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.DataInicial != tmpDataInicial2);
										break;
									}
								}
							}
						}
					}
					// Id criteria support six comparison operators; with Operator ">=" and Value
					// 10, the query gains Where(r => r.Id >= 10).
					foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Id" || e.Value.ToString() == "LJV_LOJA.ID_LOJA")))
					{
						int indexOfExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (indexOfExpressionField + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOfExpressionField + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpressionField + 2].Name == "Value")
							{
								string tmpOperator = entitySearch.Expressions[indexOfExpressionField + 1].Value.ToString();
								object tmpBeltaroDynamicValue = entitySearch.Expressions[indexOfExpressionField + 2].Value;
								if (tmpBeltaroDynamicValue.IsNullOrEmpty())
									continue;
								switch (tmpOperator)
								{
									case "==":
									// Unboxing to Int32 needs a boxed int exactly; a boxed long or
									// a numeric string throws InvalidCastException even when the
									// number would fit.
									Int32 tmpId1 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.Id == tmpId1);
										break;
									}
									case "!=":
									Int32 tmpId2 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.Id != tmpId2);
										break;
									}
									case "<":
									Int32 tmpId3 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.Id < tmpId3);
										break;
									}
									case "<=":
									Int32 tmpId4 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.Id <= tmpId4);
										break;
									}
									case ">":
									Int32 tmpId5 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.Id > tmpId5);
										break;
									}
									case ">=":
									Int32 tmpId6 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.Id >= tmpId6);
										break;
									}
								}
							}
						}
					}
					// IdBandeiraRede takes the same six operators as Id; two triples such as "> 3"
					// and "<= 9" add two clauses that together keep values 4 to 9.
					foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBandeiraRede" || e.Value.ToString() == "0")))
					{
						int indexOfExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (indexOfExpressionField + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOfExpressionField + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpressionField + 2].Name == "Value")
							{
								string tmpOperator = entitySearch.Expressions[indexOfExpressionField + 1].Value.ToString();
								object tmpBeltaroDynamicValue = entitySearch.Expressions[indexOfExpressionField + 2].Value;
								if (tmpBeltaroDynamicValue.IsNullOrEmpty())
									continue;
								switch (tmpOperator)
								{
									case "==":
									Int32 tmpIdBandeiraRede1 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdBandeiraRede == tmpIdBandeiraRede1);
										break;
									}
									case "!=":
									Int32 tmpIdBandeiraRede2 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdBandeiraRede != tmpIdBandeiraRede2);
										break;
									}
									case "<":
									Int32 tmpIdBandeiraRede3 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdBandeiraRede < tmpIdBandeiraRede3);
										break;
									}
									case "<=":
									Int32 tmpIdBandeiraRede4 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdBandeiraRede <= tmpIdBandeiraRede4);
										break;
									}
									case ">":
									Int32 tmpIdBandeiraRede5 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdBandeiraRede > tmpIdBandeiraRede5);
										break;
									}
									case ">=":
									Int32 tmpIdBandeiraRede6 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdBandeiraRede >= tmpIdBandeiraRede6);
										break;
									}
								}
							}
						}
					}
					// TipoConferenciaCaixa is compared as Int32 with the same six operators and
					// the same unboxing rule.
					foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TipoConferenciaCaixa" || e.Value.ToString() == "1")))
					{
						int indexOfExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (indexOfExpressionField + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOfExpressionField + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpressionField + 2].Name == "Value")
							{
								string tmpOperator = entitySearch.Expressions[indexOfExpressionField + 1].Value.ToString();
								object tmpBeltaroDynamicValue = entitySearch.Expressions[indexOfExpressionField + 2].Value;
								if (tmpBeltaroDynamicValue.IsNullOrEmpty())
									continue;
								switch (tmpOperator)
								{
									case "==":
									Int32 tmpTipoConferenciaCaixa1 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.TipoConferenciaCaixa == tmpTipoConferenciaCaixa1);
										break;
									}
									case "!=":
									Int32 tmpTipoConferenciaCaixa2 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.TipoConferenciaCaixa != tmpTipoConferenciaCaixa2);
										break;
									}
									case "<":
									Int32 tmpTipoConferenciaCaixa3 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.TipoConferenciaCaixa < tmpTipoConferenciaCaixa3);
										break;
									}
									case "<=":
									Int32 tmpTipoConferenciaCaixa4 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.TipoConferenciaCaixa <= tmpTipoConferenciaCaixa4);
										break;
									}
									case ">":
									Int32 tmpTipoConferenciaCaixa5 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.TipoConferenciaCaixa > tmpTipoConferenciaCaixa5);
										break;
									}
									case ">=":
									Int32 tmpTipoConferenciaCaixa6 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.TipoConferenciaCaixa >= tmpTipoConferenciaCaixa6);
										break;
									}
								}
							}
						}
					}
					// IndicaIntegracaoFinanceira is a Boolean criterion, so only == and != are
					// mapped.
					foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaIntegracaoFinanceira" || e.Value.ToString() == "true")))
					{
						int indexOfExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (indexOfExpressionField + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOfExpressionField + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpressionField + 2].Name == "Value")
							{
								string tmpOperator = entitySearch.Expressions[indexOfExpressionField + 1].Value.ToString();
								object tmpBeltaroDynamicValue = entitySearch.Expressions[indexOfExpressionField + 2].Value;
								if (tmpBeltaroDynamicValue.IsNullOrEmpty())
									continue;
								switch (tmpOperator)
								{
									case "==":
									// The value must be a boxed bool; the text "true" held as a
									// string fails this cast.
									bool tmpIndicaIntegracaoFinanceira1 = (Boolean)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IndicaIntegracaoFinanceira == tmpIndicaIntegracaoFinanceira1);
										break;
									}
									case "!=":
									bool tmpIndicaIntegracaoFinanceira2 = (Boolean)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IndicaIntegracaoFinanceira != tmpIndicaIntegracaoFinanceira2);
										break;
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Applies ConferenciaFiliais criteria in the same triple format as the Filtros helper,
		/// with IdLoja compared as Int32 and ChaveData as string; [Ignore] again keeps it out of
		/// the exposed operations.
		/// </summary>
		[Ignore]
		private void SetConferenciaFiliaisBusinessFilter(ref System.Linq.IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliais> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				// Only searches whose EntityName is exactly "ConferenciaFiliais" are read; entries
				// for other entities in the same list are left for their own helpers.
				foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ConferenciaFiliais"))
				{
					foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
					{
						int indexOfExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (indexOfExpressionField + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOfExpressionField + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpressionField + 2].Name == "Value")
							{
								string tmpOperator = entitySearch.Expressions[indexOfExpressionField + 1].Value.ToString();
								object tmpBeltaroDynamicValue = entitySearch.Expressions[indexOfExpressionField + 2].Value;
								if (tmpBeltaroDynamicValue.IsNullOrEmpty())
									continue;
								switch (tmpOperator)
								{
									case "==":
									Int32 tmpIdLoja1 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdLoja == tmpIdLoja1);
										break;
									}
									case "!=":
									Int32 tmpIdLoja2 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdLoja != tmpIdLoja2);
										break;
									}
									case "<":
									Int32 tmpIdLoja3 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdLoja < tmpIdLoja3);
										break;
									}
									case "<=":
									Int32 tmpIdLoja4 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdLoja <= tmpIdLoja4);
										break;
									}
									case ">":
									Int32 tmpIdLoja5 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdLoja > tmpIdLoja5);
										break;
									}
									case ">=":
									Int32 tmpIdLoja6 = (Int32)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.IdLoja >= tmpIdLoja6);
										break;
									}
								}
							}
						}
					}
					// ChaveData is the only string criterion and also accepts a Like operator,
					// which is translated into a string method name before the switch.
					foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
					{
						int indexOfExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (indexOfExpressionField + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOfExpressionField + 1].Name == "Operator" && entitySearch.Expressions[indexOfExpressionField + 2].Name == "Value")
							{
								string tmpOperator = entitySearch.Expressions[indexOfExpressionField + 1].Value.ToString();
								object tmpBeltaroDynamicValue = entitySearch.Expressions[indexOfExpressionField + 2].Value;
								if (tmpBeltaroDynamicValue.IsNullOrEmpty())
									continue;
								// Like values use % as a wildcard; they are rewritten into
								// Contains, EndsWith or StartsWith so the switch below can build a
								// typed predicate.
								if (tmpOperator == "Like")
								{
									string value = tmpBeltaroDynamicValue.ToString();
									// With % seen at both ends, "%abc%" becomes Contains("abc").
									if (value.Right(1) == "%" && value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										tmpOperator = "Contains";
									}
									else if (value.Left(1) == "%")
									{
										// With % seen only at the start, "%abc" becomes
										// EndsWith("abc").
										value = value.Replace("%", "");
										tmpOperator = "EndsWith";
									}
									else
									{
										// Any other Like value, such as "abc%" or one with no % at
										// all, becomes StartsWith with the % characters removed,
										// so "abc%" searches for the prefix "abc".
										value = value.Replace("%", "");
										tmpOperator = "StartsWith";
									}
									// The rewritten string replaces the original value so the
									// casts below read the pattern without %.
									tmpBeltaroDynamicValue = value;
								}
								// Like never reaches this switch because it was renamed above;
								// plain == and != compare the whole string, and any other operator
								// adds nothing.
								switch (tmpOperator)
								{
									case "==":
									// (String) is a reference cast, so a Value that is not a
									// string throws InvalidCastException.
									string tmpChaveData1 = (String)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.ChaveData == tmpChaveData1);
										break;
									}
									case "!=":
									string tmpChaveData2 = (String)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.ChaveData != tmpChaveData2);
										break;
									}
									case "Contains":
									string tmpChaveData7 = (String)tmpBeltaroDynamicValue;
									{
										// The predicate calls ChaveData.Contains inside the
										// expression tree, so its meaning on the data source,
										// including case handling, depends on how the query
										// provider translates it.
										query = query.Where(r => r.ChaveData.Contains(tmpChaveData7));
										break;
									}
									case "StartsWith":
									string tmpChaveData8 = (String)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.ChaveData.StartsWith(tmpChaveData8));
										break;
									}
									case "EndsWith":
									string tmpChaveData9 = (String)tmpBeltaroDynamicValue;
									{
										query = query.Where(r => r.ChaveData.EndsWith(tmpChaveData9));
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
