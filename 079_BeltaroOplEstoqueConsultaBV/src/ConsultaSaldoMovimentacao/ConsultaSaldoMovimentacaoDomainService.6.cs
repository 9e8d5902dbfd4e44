/*
 * Narrows a query over StkRomaneioItemData rows using search criteria sent as flat expression
 * lists. Each criterion is a run of three entries, a Field naming a column, an Operator and a
 * Value, read in that order. The method finds each Field entry for seven numeric columns, reads
 * the two entries after it and chains one comparison filter per valid run onto the query it
 * receives by reference. Nothing is executed here: the filters are only composed, so they take
 * effect when the caller later enumerates the query.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
	using Beltaro.Tools;
	using System;
	using System.Data;
	using System.Linq;
	using System.Xml.XPath;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.SqlClient;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Framework.BV;
	using Administrativo = Beltaro.Administrativo.BM;
	using Business = Beltaro.Business.Common;
	using Operacional = Beltaro.Operacional.BM;

	public partial class ConsultaSaldoMovimentacaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// The Ignore attribute keeps RIA Services from exposing this helper as a domain operation.
		/// The query is passed by ref so each appended where clause replaces the caller's query.
		/// Runs for different columns, or several runs for one column, are ANDed together. For
		/// example, QtdeEntrada &gt;= 10 followed by Ano == 2 keeps only rows matching both.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore()]
		private void SetStkRomaneioItemDataBusinessFilter(ref IQueryable<StkRomaneioItemData> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
		{
			// An empty list leaves the query unchanged. A null list would throw here before any
			// filtering.
			if (entitySearchList.Count > 0)
			{
				// Only search entries addressed to this entity contribute. Entries for other
				// entity names are ignored, so one list can carry criteria for several entities.
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemData"))
				{
					// Shared across all seven column loops and overwritten per match. Each loop
					// recomputes these before use, so no value carries over between runs.
					var indexOf = -1;
					var operatorValue = String.Empty;
					// This is reassigned on every match. For that reason the filters below capture
					// per-case typed locals rather than this variable.
					object value;
					// A Field whose value is "0" is matched by this loop and also by each of the
					// six column loops that follow. Such a run is applied to every one of the
					// seven columns.
					foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEntrada" || e.Value.ToString() == "0")))
					{
						// IndexOf locates the Field entry again so its Operator and Value
						// neighbours can be read by position. If an equal entry occurs earlier in
						// the list, that earlier position is the one used.
						indexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);
						// Guards both neighbour reads. With Field at index 0 in a list of three, 0
						// + 2 < 3 passes. If the list ends after the Operator, giving a count of
						// 2, the run is skipped.
						if (indexOf + 2 < entitySearch.Expressions.Count)
						{
							// The run is used only when it is exactly Field, Operator, Value in
							// that order. Any other layout is silently ignored.
							if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
							{
								operatorValue = entitySearch.Expressions[indexOf + 1].Value.ToString();
								value = entitySearch.Expressions[indexOf + 2].Value;
								// A missing or empty value skips this run and moves on to the next
								// matching Field. The query is left untouched for it.
								if (value.IsNullOrEmpty())
									continue;

								// These locals are declared inside the loop body, so every pass
								// gets fresh variables. Each where clause below captures its own
								// value. Capturing the shared value variable instead would make
								// every deferred filter see whatever was assigned last.
								decimal tmpQtdeEntrada1;
								decimal tmpQtdeEntrada2;
								decimal tmpQtdeEntrada3;
								decimal tmpQtdeEntrada4;
								decimal tmpQtdeEntrada5;
								decimal tmpQtdeEntrada6;
								// Only the six comparison strings below are recognised. Any other
								// operator matches no case, so the run adds no filter.
								switch (operatorValue)
								{
									// EQUAL
									case "==":
										// Unboxing requires the boxed object to be exactly a
										// decimal. A boxed int or a string such as "10" throws
										// InvalidCastException here, while the query is being
										// built.
										tmpQtdeEntrada1 = (decimal)value;
										// Composes a new query over the previous one. Earlier
										// filters stay in place and this comparison is added on
										// top of them.
										query = from r in query
												where (r.QtdeEntrada == tmpQtdeEntrada1)
												select r;
										break;

									// DIFFERENT
									case "!=":
										tmpQtdeEntrada2 = (decimal)value;
										query = from r in query
												where (r.QtdeEntrada != tmpQtdeEntrada2)
												select r;
										break;

									// LESS THEN
									case "<":
										tmpQtdeEntrada3 = (decimal)value;
										query = from r in query
												where (r.QtdeEntrada < tmpQtdeEntrada3)
												select r;
										break;

									// LESS THEN OR EQUAL
									case "<=":
										tmpQtdeEntrada4 = (decimal)value;
										query = from r in query
												where (r.QtdeEntrada <= tmpQtdeEntrada4)
												select r;
										break;

									// GREATER THEN
									case ">":
										tmpQtdeEntrada5 = (decimal)value;
										query = from r in query
												where (r.QtdeEntrada > tmpQtdeEntrada5)
												select r;
										break;

									// GREATER THEN OR EQUAL
									case ">=":
										tmpQtdeEntrada6 = (decimal)value;
										query = from r in query
												where (r.QtdeEntrada >= tmpQtdeEntrada6)
												select r;
										break;
								}
							}
						}
					}
					// Same Field, Operator, Value scan as above, now for QtdeSaida with
					// non-nullable decimal comparisons. Its filters are appended after any
					// QtdeEntrada filters already on the query.
					foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeSaida" || e.Value.ToString() == "0")))
					{
						indexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexOf + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
							{
								operatorValue = entitySearch.Expressions[indexOf + 1].Value.ToString();
								value = entitySearch.Expressions[indexOf + 2].Value;
								// Skips only this run; later QtdeSaida runs in the same list are
								// still examined.
								if (value.IsNullOrEmpty())
									continue;

								decimal tmpQtdeSaida1;
								decimal tmpQtdeSaida2;
								decimal tmpQtdeSaida3;
								decimal tmpQtdeSaida4;
								decimal tmpQtdeSaida5;
								decimal tmpQtdeSaida6;
								switch (operatorValue)
								{
									// EQUAL
									case "==":
										// As with QtdeEntrada, the value must be boxed as decimal
										// exactly, or the unboxing throws.
										tmpQtdeSaida1 = (decimal)value;
										query = from r in query
												where (r.QtdeSaida == tmpQtdeSaida1)
												select r;
										break;

									// DIFFERENT
									case "!=":
										tmpQtdeSaida2 = (decimal)value;
										query = from r in query
												where (r.QtdeSaida != tmpQtdeSaida2)
												select r;
										break;

									// LESS THEN
									case "<":
										tmpQtdeSaida3 = (decimal)value;
										query = from r in query
												where (r.QtdeSaida < tmpQtdeSaida3)
												select r;
										break;

									// LESS THEN OR EQUAL
									case "<=":
										tmpQtdeSaida4 = (decimal)value;
										query = from r in query
												where (r.QtdeSaida <= tmpQtdeSaida4)
												select r;
										break;

									// GREATER THEN
									case ">":
										tmpQtdeSaida5 = (decimal)value;
										query = from r in query
												where (r.QtdeSaida > tmpQtdeSaida5)
												select r;
										break;

									// GREATER THEN OR EQUAL
									case ">=":
										tmpQtdeSaida6 = (decimal)value;
										query = from r in query
												where (r.QtdeSaida >= tmpQtdeSaida6)
												select r;
										break;
								}
							}
						}
					}
					// ValorSaida is compared as a nullable decimal, so the value is unboxed to
					// decimal? instead of decimal.
					foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorSaida" || e.Value.ToString() == "0")))
					{
						indexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexOf + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
							{
								operatorValue = entitySearch.Expressions[indexOf + 1].Value.ToString();
								value = entitySearch.Expressions[indexOf + 2].Value;
								if (value.IsNullOrEmpty())
									continue;

								// Per-iteration nullable locals, captured by the filters for the
								// same closure reason given above.
								decimal? tmpValorSaida1;
								decimal? tmpValorSaida2;
								decimal? tmpValorSaida3;
								decimal? tmpValorSaida4;
								decimal? tmpValorSaida5;
								decimal? tmpValorSaida6;
								switch (operatorValue)
								{
									// EQUAL
									case "==":
										// Unboxing to decimal? accepts a boxed decimal. Any other
										// boxed type throws InvalidCastException.
										tmpValorSaida1 = (decimal?)value;
										query = from r in query
												where (r.ValorSaida == tmpValorSaida1)
												select r;
										break;

									// DIFFERENT
									case "!=":
										tmpValorSaida2 = (decimal?)value;
										query = from r in query
												where (r.ValorSaida != tmpValorSaida2)
												select r;
										break;

									// LESS THEN
									case "<":
										tmpValorSaida3 = (decimal?)value;
										query = from r in query
												where (r.ValorSaida < tmpValorSaida3)
												select r;
										break;

									// LESS THEN OR EQUAL
									case "<=":
										tmpValorSaida4 = (decimal?)value;
										query = from r in query
												where (r.ValorSaida <= tmpValorSaida4)
												select r;
										break;

									// GREATER THEN
									case ">":
										tmpValorSaida5 = (decimal?)value;
										query = from r in query
												where (r.ValorSaida > tmpValorSaida5)
												select r;
										break;

									// GREATER THEN OR EQUAL
									case ">=":
										tmpValorSaida6 = (decimal?)value;
										query = from r in query
												where (r.ValorSaida >= tmpValorSaida6)
												select r;
										break;
								}
							}
						}
					}
					// Same scan for ValorEntrada, again using nullable decimal comparisons.
					// Filters added here combine with all earlier ones by AND.
					foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorEntrada" || e.Value.ToString() == "0")))
					{
						indexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexOf + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
							{
								operatorValue = entitySearch.Expressions[indexOf + 1].Value.ToString();
								value = entitySearch.Expressions[indexOf + 2].Value;
								if (value.IsNullOrEmpty())
									continue;

								decimal? tmpValorEntrada1;
								decimal? tmpValorEntrada2;
								decimal? tmpValorEntrada3;
								decimal? tmpValorEntrada4;
								decimal? tmpValorEntrada5;
								decimal? tmpValorEntrada6;
								switch (operatorValue)
								{
									// EQUAL
									case "==":
										// The value must be a boxed decimal for this unboxing to
										// succeed.
										tmpValorEntrada1 = (decimal?)value;
										query = from r in query
												where (r.ValorEntrada == tmpValorEntrada1)
												select r;
										break;

									// DIFFERENT
									case "!=":
										tmpValorEntrada2 = (decimal?)value;
										query = from r in query
												where (r.ValorEntrada != tmpValorEntrada2)
												select r;
										break;

									// LESS THEN
									case "<":
										tmpValorEntrada3 = (decimal?)value;
										query = from r in query
												where (r.ValorEntrada < tmpValorEntrada3)
												select r;
										break;

									// LESS THEN OR EQUAL
									case "<=":
										tmpValorEntrada4 = (decimal?)value;
										query = from r in query
												where (r.ValorEntrada <= tmpValorEntrada4)
												select r;
										break;

									// GREATER THEN
									case ">":
										tmpValorEntrada5 = (decimal?)value;
										query = from r in query
												where (r.ValorEntrada > tmpValorEntrada5)
												select r;
										break;

									// GREATER THEN OR EQUAL
									case ">=":
										tmpValorEntrada6 = (decimal?)value;
										query = from r in query
												where (r.ValorEntrada >= tmpValorEntrada6)
												select r;
										break;
								}
							}
						}
					}
					// Dia, Mes and Ano are compared as nullable ints. Their values must therefore
					// be boxed as int: a boxed decimal or long throws when unboxed to int?.
					foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Dia" || e.Value.ToString() == "0")))
					{
						indexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexOf + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
							{
								operatorValue = entitySearch.Expressions[indexOf + 1].Value.ToString();
								value = entitySearch.Expressions[indexOf + 2].Value;
								if (value.IsNullOrEmpty())
									continue;

								// Fresh nullable int locals for each pass, captured by the where
								// clauses below.
								int? tmpDia1;
								int? tmpDia2;
								int? tmpDia3;
								int? tmpDia4;
								int? tmpDia5;
								int? tmpDia6;
								switch (operatorValue)
								{
									// EQUAL
									case "==":
										// Unboxing to int? succeeds only for a boxed int. For
										// example, a boxed 5 passes, but 5m throws.
										tmpDia1 = (int?)value;
										query = from r in query
												where (r.Dia == tmpDia1)
												select r;
										break;

									// DIFFERENT
									case "!=":
										tmpDia2 = (int?)value;
										query = from r in query
												where (r.Dia != tmpDia2)
												select r;
										break;

									// LESS THEN
									case "<":
										tmpDia3 = (int?)value;
										query = from r in query
												where (r.Dia < tmpDia3)
												select r;
										break;

									// LESS THEN OR EQUAL
									case "<=":
										tmpDia4 = (int?)value;
										query = from r in query
												where (r.Dia <= tmpDia4)
												select r;
										break;

									// GREATER THEN
									case ">":
										tmpDia5 = (int?)value;
										query = from r in query
												where (r.Dia > tmpDia5)
												select r;
										break;

									// GREATER THEN OR EQUAL
									case ">=":
										tmpDia6 = (int?)value;
										query = from r in query
												where (r.Dia >= tmpDia6)
												select r;
										break;
								}
							}
						}
					}
					// Same scan for Mes. A Mes run whose operator is not one of the six recognised
					// strings is ignored, just like in the other loops.
					foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Mes" || e.Value.ToString() == "0")))
					{
						indexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexOf + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
							{
								operatorValue = entitySearch.Expressions[indexOf + 1].Value.ToString();
								value = entitySearch.Expressions[indexOf + 2].Value;
								if (value.IsNullOrEmpty())
									continue;

								int? tmpMes1;
								int? tmpMes2;
								int? tmpMes3;
								int? tmpMes4;
								int? tmpMes5;
								int? tmpMes6;
								switch (operatorValue)
								{
									// EQUAL
									case "==":
										// Requires a boxed int. The filter keeps rows whose Mes
										// equals it exactly.
										tmpMes1 = (int?)value;
										query = from r in query
												where (r.Mes == tmpMes1)
												select r;
										break;

									// DIFFERENT
									case "!=":
										tmpMes2 = (int?)value;
										query = from r in query
												where (r.Mes != tmpMes2)
												select r;
										break;

									// LESS THEN
									case "<":
										tmpMes3 = (int?)value;
										query = from r in query
												where (r.Mes < tmpMes3)
												select r;
										break;

									// LESS THEN OR EQUAL
									case "<=":
										tmpMes4 = (int?)value;
										query = from r in query
												where (r.Mes <= tmpMes4)
												select r;
										break;

									// GREATER THEN
									case ">":
										tmpMes5 = (int?)value;
										query = from r in query
												where (r.Mes > tmpMes5)
												select r;
										break;

									// GREATER THEN OR EQUAL
									case ">=":
										tmpMes6 = (int?)value;
										query = from r in query
												where (r.Mes >= tmpMes6)
												select r;
										break;
								}
							}
						}
					}
					// Same scan for Ano, the last of the seven columns. After this loop the next
					// search entry for this entity, if any, is processed the same way.
					foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Ano" || e.Value.ToString() == "0")))
					{
						indexOf = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexOf + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
							{
								operatorValue = entitySearch.Expressions[indexOf + 1].Value.ToString();
								value = entitySearch.Expressions[indexOf + 2].Value;
								if (value.IsNullOrEmpty())
									continue;

								int? tmpAno1;
								int? tmpAno2;
								int? tmpAno3;
								int? tmpAno4;
								int? tmpAno5;
								int? tmpAno6;
								switch (operatorValue)
								{
									// EQUAL
									case "==":
										// Requires a boxed int value. As with the other columns,
										// the query reassigned here through the ref parameter is
										// the one the caller receives.
										tmpAno1 = (int?)value;
										query = from r in query
												where (r.Ano == tmpAno1)
												select r;
										break;

									// DIFFERENT
									case "!=":
										tmpAno2 = (int?)value;
										query = from r in query
												where (r.Ano != tmpAno2)
												select r;
										break;

									// LESS THEN
									case "<":
										tmpAno3 = (int?)value;
										query = from r in query
												where (r.Ano < tmpAno3)
												select r;
										break;

									// LESS THEN OR EQUAL
									case "<=":
										tmpAno4 = (int?)value;
										query = from r in query
												where (r.Ano <= tmpAno4)
												select r;
										break;

									// GREATER THEN
									case ">":
										tmpAno5 = (int?)value;
										query = from r in query
												where (r.Ano > tmpAno5)
												select r;
										break;

									// GREATER THEN OR EQUAL
									case ">=":
										tmpAno6 = (int?)value;
										// Rows with a null Ano fail this lifted comparison and are
										// excluded from the result.
										query = from r in query
												where (r.Ano >= tmpAno6)
												select r;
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
