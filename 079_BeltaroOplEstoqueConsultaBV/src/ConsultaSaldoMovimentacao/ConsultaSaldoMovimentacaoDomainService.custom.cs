/*
 * Narrows a query of StkRomaneioItemPendente rows using search criteria sent by the client, as
 * part of a partial domain service class. The criteria arrive as EntitySearch objects, and each
 * object's Expressions list is read as consecutive Field, Operator and Value entries. For each
 * search addressed to this entity, eight passes run in turn, one per numeric column. Each pass
 * adds a Where clause for every triple it accepts. The clauses are chained onto the query passed
 * by reference, so they combine with AND and nothing executes here; the caller runs the narrowed
 * query later. Unknown operators and blank values leave the query unchanged.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using Beltaro.Administrativo.BM;
	using Beltaro.Business.Common;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Operacional.BM;
	using System.Transactions;
	using System.Data.SqlClient;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	/// <summary>
	/// Summary description for ConsultaSaldoMovimentacaoDomainService
	/// </summary>
	public partial class ConsultaSaldoMovimentacaoDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// The Ignore attribute keeps RIA Services from treating this method as a domain operation;
		/// it is a helper for code in the class that holds a query about to be returned. Because
		/// query is passed by ref, the caller's variable is replaced by the filtered query.
		/// </summary>
		[IgnoreAttribute()]
		private void SetStkRomaneioItemPendenteBusinessFilter(ref IQueryable<StkRomaneioItemPendente> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves query untouched. The list itself must not be null, because
			// Count is read with no check before it.
			if (entitySearchList.Count > 0)
			{
				// These three locals are reused by all eight field passes and overwritten for each
				// triple, so they carry no meaning from one iteration to the next.
				int intEntitySearchExpressionPosition;
				string tmpEntitySearchOperator;
				object tmpEntitySearchValue;


				// Searches aimed at other entities are ignored. If several searches name this
				// entity, their clauses all stack onto the same query.
				foreach (var tmpEntitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemPendente"))
				{

					// First pass: QtdeEntrada. The Where filter enumerates the Expressions list
					// lazily, so the list must not be changed while this loop runs.
					foreach (var tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "QtdeEntrada") || (e.Value.ToString() == "0"))))
					{
						// The position of the Field entry is looked up so that the Operator and
						// Value entries after it can be read by index. IndexOf returns the first
						// equal element, so an entry that is repeated resolves to its first
						// occurrence.
						intEntitySearchExpressionPosition = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
						// Guards that both following entries exist. Example: with Expressions
						// [Field "QtdeEntrada", Operator ">", Value 5m], position 0 gives 0 + 2 <
						// 3, so the triple is read. If the Value entry were missing, Count would
						// be 2 and the Field would be skipped instead of throwing.
						if ((intEntitySearchExpressionPosition + 2) < tmpEntitySearch.Expressions.Count)
						{
							// The two following entries must be named Operator and Value, in that
							// order; any other arrangement is skipped with no error.
							if ((tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Name == "Operator") && (tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Name == "Value"))
							{
								// The operator entry's Value is turned into a string so it can be
								// matched against the switch labels below; a null Value here would
								// throw.
								tmpEntitySearchOperator = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Value.ToString();
								// The value stays an object until an operator is matched, because
								// each case unboxes it on its own.
								tmpEntitySearchValue = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Value;

								// Values that IsNullOrEmpty reports as blank skip this triple
								// only; continue moves on to the next matching Field, not to the
								// next column.
								if (tmpEntitySearchValue.IsNullOrEmpty())
									continue;

								// Only the six comparison operators below are handled. Any other
								// string falls through the switch and adds no clause.
								switch (tmpEntitySearchOperator)
								{
									case "==":
										// Unboxing to decimal requires the boxed value to be
										// exactly a decimal. A boxed int, double or string throws
										// InvalidCastException rather than being converted.
										var tmpQtdeEntrada1 = (decimal)tmpEntitySearchValue;
										// Copying the value into a typed local first lets the
										// expression tree compare the column with a captured
										// decimal instead of an object. Each Where is added to the
										// earlier ones, so two triples on this column such as >= 1
										// and <= 10 keep only rows from 1 to 10.
										query = query.Where(r => r.QtdeEntrada == tmpQtdeEntrada1);
										break;
									case "!=":
										var tmpQtdeEntrada2 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeEntrada != tmpQtdeEntrada2);
										break;
									case "<":
										var tmpQtdeEntrada3 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeEntrada < tmpQtdeEntrada3);
										break;
									case "<=":
										var tmpQtdeEntrada4 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeEntrada <= tmpQtdeEntrada4);
										break;
									case ">":
										var tmpQtdeEntrada5 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeEntrada > tmpQtdeEntrada5);
										break;
									case ">=":
										var tmpQtdeEntrada6 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeEntrada >= tmpQtdeEntrada6);
										break;
								}

							}
						}
					}

					// Second pass: QtdeSaida. It is handled exactly like QtdeEntrada, including
					// the cast to non-nullable decimal.
					foreach (var tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "QtdeSaida") || (e.Value.ToString() == "0"))))
					{
						intEntitySearchExpressionPosition = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
						if ((intEntitySearchExpressionPosition + 2) < tmpEntitySearch.Expressions.Count)
						{
							if ((tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Name == "Operator") && (tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Name == "Value"))
							{
								tmpEntitySearchOperator = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Value.ToString();
								tmpEntitySearchValue = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Value;

								if (tmpEntitySearchValue.IsNullOrEmpty())
									continue;

								switch (tmpEntitySearchOperator)
								{
									case "==":
										// The same unboxing rule applies here: the Value entry
										// must hold a decimal.
										var tmpQtdeSaida1 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeSaida == tmpQtdeSaida1);
										break;
									case "!=":
										var tmpQtdeSaida2 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeSaida != tmpQtdeSaida2);
										break;
									case "<":
										var tmpQtdeSaida3 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeSaida < tmpQtdeSaida3);
										break;
									case "<=":
										var tmpQtdeSaida4 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeSaida <= tmpQtdeSaida4);
										break;
									case ">":
										var tmpQtdeSaida5 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeSaida > tmpQtdeSaida5);
										break;
									case ">=":
										var tmpQtdeSaida6 = (decimal)tmpEntitySearchValue;
										query = query.Where(r => r.QtdeSaida >= tmpQtdeSaida6);
										break;
								}

							}
						}
					}

					// ValorEntrada and every pass after it unbox into decimal? for the captured
					// value, to match nullable columns.
					foreach (var tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "ValorEntrada") || (e.Value.ToString() == "0"))))
					{
						intEntitySearchExpressionPosition = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
						if ((intEntitySearchExpressionPosition + 2) < tmpEntitySearch.Expressions.Count)
						{
							if ((tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Name == "Operator") && (tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Name == "Value"))
							{
								tmpEntitySearchOperator = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Value.ToString();
								tmpEntitySearchValue = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Value;

								if (tmpEntitySearchValue.IsNullOrEmpty())
									continue;

								switch (tmpEntitySearchOperator)
								{
									case "==":
										// Unboxing to decimal? accepts a boxed decimal; any other
										// boxed type still throws InvalidCastException.
										var tmpValorEntrada1 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorEntrada == tmpValorEntrada1);
										break;
									case "!=":
										var tmpValorEntrada2 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorEntrada != tmpValorEntrada2);
										break;
									case "<":
										var tmpValorEntrada3 = (decimal?)tmpEntitySearchValue;
										// C# gives false for a lifted < when either side is null.
										// How rows with a null ValorEntrada are treated once the
										// query is translated depends on the LINQ provider that
										// runs it.
										query = query.Where(r => r.ValorEntrada < tmpValorEntrada3);
										break;
									case "<=":
										var tmpValorEntrada4 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorEntrada <= tmpValorEntrada4);
										break;
									case ">":
										var tmpValorEntrada5 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorEntrada > tmpValorEntrada5);
										break;
									case ">=":
										var tmpValorEntrada6 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorEntrada >= tmpValorEntrada6);
										break;
								}

							}
						}
					}

					// ValorSaida pass, with the same structure and the same nullable cast as
					// ValorEntrada.
					foreach (var tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "ValorSaida") || (e.Value.ToString() == "0"))))
					{
						intEntitySearchExpressionPosition = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
						if ((intEntitySearchExpressionPosition + 2) < tmpEntitySearch.Expressions.Count)
						{
							if ((tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Name == "Operator") && (tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Name == "Value"))
							{
								tmpEntitySearchOperator = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Value.ToString();
								tmpEntitySearchValue = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Value;

								if (tmpEntitySearchValue.IsNullOrEmpty())
									continue;

								switch (tmpEntitySearchOperator)
								{
									case "==":
										var tmpValorSaida1 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorSaida == tmpValorSaida1);
										break;
									case "!=":
										var tmpValorSaida2 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorSaida != tmpValorSaida2);
										break;
									case "<":
										var tmpValorSaida3 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorSaida < tmpValorSaida3);
										break;
									case "<=":
										var tmpValorSaida4 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorSaida <= tmpValorSaida4);
										break;
									case ">":
										var tmpValorSaida5 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorSaida > tmpValorSaida5);
										break;
									case ">=":
										var tmpValorSaida6 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.ValorSaida >= tmpValorSaida6);
										break;
								}

							}
						}
					}

					// TotalQtdeEntradaPendente pass. The order of the passes does not change which
					// rows remain, since every clause is ANDed, but it is the order in which the
					// Where calls are appended.
					foreach (var tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TotalQtdeEntradaPendente") || (e.Value.ToString() == "0"))))
					{
						intEntitySearchExpressionPosition = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
						if ((intEntitySearchExpressionPosition + 2) < tmpEntitySearch.Expressions.Count)
						{
							if ((tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Name == "Operator") && (tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Name == "Value"))
							{
								tmpEntitySearchOperator = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Value.ToString();
								tmpEntitySearchValue = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Value;

								if (tmpEntitySearchValue.IsNullOrEmpty())
									continue;

								switch (tmpEntitySearchOperator)
								{
									case "==":
										var tmpTotalQtdeEntradaPendente1 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeEntradaPendente == tmpTotalQtdeEntradaPendente1);
										break;
									case "!=":
										var tmpTotalQtdeEntradaPendente2 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeEntradaPendente != tmpTotalQtdeEntradaPendente2);
										break;
									case "<":
										var tmpTotalQtdeEntradaPendente3 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeEntradaPendente < tmpTotalQtdeEntradaPendente3);
										break;
									case "<=":
										var tmpTotalQtdeEntradaPendente4 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeEntradaPendente <= tmpTotalQtdeEntradaPendente4);
										break;
									case ">":
										var tmpTotalQtdeEntradaPendente5 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeEntradaPendente > tmpTotalQtdeEntradaPendente5);
										break;
									case ">=":
										var tmpTotalQtdeEntradaPendente6 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeEntradaPendente >= tmpTotalQtdeEntradaPendente6);
										break;
								}

							}
						}
					}

					// TotalQtdeSaidaPendente pass, with the same rules for position, names and
					// blank values.
					foreach (var tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TotalQtdeSaidaPendente") || (e.Value.ToString() == "0"))))
					{
						intEntitySearchExpressionPosition = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
						if ((intEntitySearchExpressionPosition + 2) < tmpEntitySearch.Expressions.Count)
						{
							if ((tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Name == "Operator") && (tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Name == "Value"))
							{
								tmpEntitySearchOperator = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Value.ToString();
								tmpEntitySearchValue = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Value;

								if (tmpEntitySearchValue.IsNullOrEmpty())
									continue;

								switch (tmpEntitySearchOperator)
								{
									case "==":
										var tmpTotalQtdeSaidaPendente1 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeSaidaPendente == tmpTotalQtdeSaidaPendente1);
										break;
									case "!=":
										var tmpTotalQtdeSaidaPendente2 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeSaidaPendente != tmpTotalQtdeSaidaPendente2);
										break;
									case "<":
										var tmpTotalQtdeSaidaPendente3 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeSaidaPendente < tmpTotalQtdeSaidaPendente3);
										break;
									case "<=":
										var tmpTotalQtdeSaidaPendente4 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeSaidaPendente <= tmpTotalQtdeSaidaPendente4);
										break;
									case ">":
										var tmpTotalQtdeSaidaPendente5 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeSaidaPendente > tmpTotalQtdeSaidaPendente5);
										break;
									case ">=":
										var tmpTotalQtdeSaidaPendente6 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalQtdeSaidaPendente >= tmpTotalQtdeSaidaPendente6);
										break;
								}

							}
						}
					}

					// TotalValorEntradaPendente pass, again unboxing into decimal?.
					foreach (var tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TotalValorEntradaPendente") || (e.Value.ToString() == "0"))))
					{
						intEntitySearchExpressionPosition = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
						if ((intEntitySearchExpressionPosition + 2) < tmpEntitySearch.Expressions.Count)
						{
							if ((tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Name == "Operator") && (tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Name == "Value"))
							{
								tmpEntitySearchOperator = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Value.ToString();
								tmpEntitySearchValue = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Value;

								if (tmpEntitySearchValue.IsNullOrEmpty())
									continue;

								switch (tmpEntitySearchOperator)
								{
									case "==":
										var tmpTotalValorEntradaPendente1 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorEntradaPendente == tmpTotalValorEntradaPendente1);
										break;
									case "!=":
										var tmpTotalValorEntradaPendente2 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorEntradaPendente != tmpTotalValorEntradaPendente2);
										break;
									case "<":
										var tmpTotalValorEntradaPendente3 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorEntradaPendente < tmpTotalValorEntradaPendente3);
										break;
									case "<=":
										var tmpTotalValorEntradaPendente4 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorEntradaPendente <= tmpTotalValorEntradaPendente4);
										break;
									case ">":
										var tmpTotalValorEntradaPendente5 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorEntradaPendente > tmpTotalValorEntradaPendente5);
										break;
									case ">=":
										var tmpTotalValorEntradaPendente6 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorEntradaPendente >= tmpTotalValorEntradaPendente6);
										break;
								}

							}
						}
					}

					// Last pass: TotalValorSaidaPendente. After it, the outer loop moves on to the
					// next search addressed to this entity.
					foreach (var tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TotalValorSaidaPendente") || (e.Value.ToString() == "0"))))
					{
						intEntitySearchExpressionPosition = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
						if ((intEntitySearchExpressionPosition + 2) < tmpEntitySearch.Expressions.Count)
						{
							if ((tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Name == "Operator") && (tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Name == "Value"))
							{
								tmpEntitySearchOperator = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 1].Value.ToString();
								tmpEntitySearchValue = tmpEntitySearch.Expressions[intEntitySearchExpressionPosition + 2].Value;

								if (tmpEntitySearchValue.IsNullOrEmpty())
									continue;

								// As in the other passes, an operator such as "=" or "<>" matches
								// no case and is ignored.
								switch (tmpEntitySearchOperator)
								{
									case "==":
										var tmpTotalValorSaidaPendente1 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorSaidaPendente == tmpTotalValorSaidaPendente1);
										break;
									case "!=":
										var tmpTotalValorSaidaPendente2 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorSaidaPendente != tmpTotalValorSaidaPendente2);
										break;
									case "<":
										var tmpTotalValorSaidaPendente3 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorSaidaPendente < tmpTotalValorSaidaPendente3);
										break;
									case "<=":
										var tmpTotalValorSaidaPendente4 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorSaidaPendente <= tmpTotalValorSaidaPendente4);
										break;
									case ">":
										var tmpTotalValorSaidaPendente5 = (decimal?)tmpEntitySearchValue;
										query = query.Where(r => r.TotalValorSaidaPendente > tmpTotalValorSaidaPendente5);
										break;
									case ">=":
										var tmpTotalValorSaidaPendente6 = (decimal?)tmpEntitySearchValue;
										// Example: Field "TotalValorSaidaPendente", Operator ">=",
										// Value 100m adds r.TotalValorSaidaPendente >= 100 to the
										// query, so rows below 100 are left out when the caller
										// finally enumerates it.
										query = query.Where(r => r.TotalValorSaidaPendente >= tmpTotalValorSaidaPendente6);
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
