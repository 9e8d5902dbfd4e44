/*
 * Narrows a query over payment-installment simulation rows using a list of generic search filters,
 * adding one Where clause for each recognised field, operator and value triple. Each search is a
 * flat sequence of expressions in which a Field entry is followed by an Operator entry and then a
 * Value entry. The method finds Field entries by their value text and reads the two entries after
 * them. The query is passed by reference, so the caller's variable ends up holding the composed
 * query, and nothing is executed here because only Where calls are appended. Chained Where clauses
 * combine as a logical AND, so the order in which fields are processed does not change the rows
 * selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	public partial class PedidoCompraProdutoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Aplica os filtros de busca do entity search na consulta
		/// </summary>
		/// <param name="query">Consulta a ser alterada</param>
		/// <param name="entitySearchList">Lista de filtros de busca a serem aplicados na consulta</param>
		[Ignore]
		void SetSimulacaoCondicaoPamentoParcelasBusinessFilter(ref IQueryable<SimulacaoCondicaoPamentoParcelas> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query untouched; the list itself must not be null, since
			// Count is read directly.
			if (entitySearchList.Count > 0)
			{
				// Only searches aimed at this entity contribute, and filters for other entities in
				// the same list are ignored. Several matching searches all add their clauses to
				// the same query.
				foreach (var search in entitySearchList.Where(e => e.EntityName == "SimulacaoCondicaoPamentoParcelas"))
				{
					// Selects Field entries whose value text is "Id" or "0". A Field entry reading
					// "0" is therefore also picked up by the Parcela, DiasVencimento, Valor,
					// Encargo and Total loops below, and each of those pairs it with the same
					// operator and value.
					foreach (var expr in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Id" || e.Value.ToString() == "0")))
					{
						// The Field's position locates its operator and value, which are expected
						// in the next two slots.
						int index = search.Expressions.IndexOf(expr);
						// Guards the index + 2 access: with 5 expressions, a Field at index 3 is
						// skipped because its value slot would be index 5.
						if (index + 2 < search.Expressions.Count)
						{
							// Triples not laid out as Field, Operator, Value are skipped silently
							// rather than rejected.
							if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
							{
								// The operator is matched as text, so it must be exactly one of
								// the strings in the switch below.
								string op = search.Expressions[index + 1].Value.ToString();
								var val = search.Expressions[index + 2].Value;
								// A value that IsNullOrEmpty reports as null or empty adds no
								// clause. Here continue moves on to the next Field entry, not to
								// the next search.
								if (val.IsNullOrEmpty())
									continue;
								{
									// Operators other than the six listed fall through the switch
									// and leave the query unchanged.
									switch (op)
									{
										case "==":
											// The cast unboxes, so the value must already be a
											// boxed int; a boxed long or a string throws
											// InvalidCastException here. Copying into a case-local
											// variable gives each lambda its own captured value.
											int tmpId1 = (int)val;
											// Example: Field "Id", Operator "==", Value 42 appends
											// query.Where(r => r.Id == 42) after any clauses added
											// earlier.
											query = query.Where(r => r.Id == tmpId1);
											break;
										case "!=":
											int tmpId2 = (int)val;
											query = query.Where(r => r.Id != tmpId2);
											break;
										case "<":
											int tmpId3 = (int)val;
											query = query.Where(r => r.Id < tmpId3);
											break;
										case "<=":
											int tmpId4 = (int)val;
											query = query.Where(r => r.Id <= tmpId4);
											break;
										case ">":
											int tmpId5 = (int)val;
											query = query.Where(r => r.Id > tmpId5);
											break;
										case ">=":
											int tmpId6 = (int)val;
											query = query.Where(r => r.Id >= tmpId6);
											break;
									}
								}
							}
						}
					}

					// Same triple handling as the Id block, applied to Parcela with int values.
					foreach (var expr in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Parcela" || e.Value.ToString() == "0")))
					{
						int index = search.Expressions.IndexOf(expr);
						if (index + 2 < search.Expressions.Count)
						{
							if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
							{
								string op = search.Expressions[index + 1].Value.ToString();
								var val = search.Expressions[index + 2].Value;
								if (val.IsNullOrEmpty())
									continue;
								{
									switch (op)
									{
										case "==":
											int tmpParcela1 = (int)val;
											query = query.Where(r => r.Parcela == tmpParcela1);
											break;
										case "!=":
											int tmpParcela2 = (int)val;
											query = query.Where(r => r.Parcela != tmpParcela2);
											break;
										case "<":
											int tmpParcela3 = (int)val;
											// Example: Operator "<" with Value 3 keeps only rows
											// whose Parcela is below 3.
											query = query.Where(r => r.Parcela < tmpParcela3);
											break;
										case "<=":
											int tmpParcela4 = (int)val;
											query = query.Where(r => r.Parcela <= tmpParcela4);
											break;
										case ">":
											int tmpParcela5 = (int)val;
											query = query.Where(r => r.Parcela > tmpParcela5);
											break;
										case ">=":
											int tmpParcela6 = (int)val;
											query = query.Where(r => r.Parcela >= tmpParcela6);
											break;
									}
								}
							}
						}
					}

					// Same handling for DiasVencimento, again requiring a boxed int value.
					foreach (var expr in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasVencimento" || e.Value.ToString() == "0")))
					{
						int index = search.Expressions.IndexOf(expr);
						if (index + 2 < search.Expressions.Count)
						{
							if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
							{
								string op = search.Expressions[index + 1].Value.ToString();
								var val = search.Expressions[index + 2].Value;
								if (val.IsNullOrEmpty())
									continue;
								{
									switch (op)
									{
										case "==":
											int tmpDiasVencimento1 = (int)val;
											query = query.Where(r => r.DiasVencimento == tmpDiasVencimento1);
											break;
										case "!=":
											int tmpDiasVencimento2 = (int)val;
											query = query.Where(r => r.DiasVencimento != tmpDiasVencimento2);
											break;
										case "<":
											int tmpDiasVencimento3 = (int)val;
											query = query.Where(r => r.DiasVencimento < tmpDiasVencimento3);
											break;
										case "<=":
											int tmpDiasVencimento4 = (int)val;
											query = query.Where(r => r.DiasVencimento <= tmpDiasVencimento4);
											break;
										case ">":
											int tmpDiasVencimento5 = (int)val;
											query = query.Where(r => r.DiasVencimento > tmpDiasVencimento5);
											break;
										case ">=":
											int tmpDiasVencimento6 = (int)val;
											query = query.Where(r => r.DiasVencimento >= tmpDiasVencimento6);
											break;
									}
								}
							}
						}
					}

					// Unlike the other fields, the alternate match text here is "null" rather than
					// "0". Only equality and inequality are supported, so an ordering operator on
					// Data adds no clause.
					foreach (var expr in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Data" || e.Value.ToString() == "null")))
					{
						int index = search.Expressions.IndexOf(expr);
						if (index + 2 < search.Expressions.Count)
						{
							if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
							{
								string op = search.Expressions[index + 1].Value.ToString();
								var val = search.Expressions[index + 2].Value;
								if (val.IsNullOrEmpty())
									continue;
								{
									switch (op)
									{
										case "==":
											// The cast to DateTime? accepts a boxed DateTime,
											// because a boxed value type unboxes to its nullable
											// form.
											DateTime? tmpData1 = (DateTime?)val;
											query = query.Where(r => r.Data == tmpData1);
											break;
										case "!=":
											DateTime? tmpData2 = (DateTime?)val;
											query = query.Where(r => r.Data != tmpData2);
											break;
									}
								}
							}
						}
					}

					// Valor, Encargo and Total are compared as decimal?. The value must be a boxed
					// decimal, so a boxed int such as 10 throws InvalidCastException instead of
					// being widened.
					foreach (var expr in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "0")))
					{
						int index = search.Expressions.IndexOf(expr);
						if (index + 2 < search.Expressions.Count)
						{
							if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
							{
								string op = search.Expressions[index + 1].Value.ToString();
								var val = search.Expressions[index + 2].Value;
								if (val.IsNullOrEmpty())
									continue;
								{
									switch (op)
									{
										case "==":
											decimal? tmpValor1 = (decimal?)val;
											query = query.Where(r => r.Valor == tmpValor1);
											break;
										case "!=":
											decimal? tmpValor2 = (decimal?)val;
											query = query.Where(r => r.Valor != tmpValor2);
											break;
										case "<":
											decimal? tmpValor3 = (decimal?)val;
											query = query.Where(r => r.Valor < tmpValor3);
											break;
										case "<=":
											decimal? tmpValor4 = (decimal?)val;
											query = query.Where(r => r.Valor <= tmpValor4);
											break;
										case ">":
											decimal? tmpValor5 = (decimal?)val;
											query = query.Where(r => r.Valor > tmpValor5);
											break;
										case ">=":
											decimal? tmpValor6 = (decimal?)val;
											query = query.Where(r => r.Valor >= tmpValor6);
											break;
									}
								}
							}
						}
					}

					// Encargo uses the same decimal handling as Valor, with all six operators.
					foreach (var expr in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Encargo" || e.Value.ToString() == "0")))
					{
						int index = search.Expressions.IndexOf(expr);
						if (index + 2 < search.Expressions.Count)
						{
							if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
							{
								string op = search.Expressions[index + 1].Value.ToString();
								var val = search.Expressions[index + 2].Value;
								if (val.IsNullOrEmpty())
									continue;
								{
									switch (op)
									{
										case "==":
											decimal? tmpEncargo1 = (decimal?)val;
											query = query.Where(r => r.Encargo == tmpEncargo1);
											break;
										case "!=":
											decimal? tmpEncargo2 = (decimal?)val;
											query = query.Where(r => r.Encargo != tmpEncargo2);
											break;
										case "<":
											decimal? tmpEncargo3 = (decimal?)val;
											query = query.Where(r => r.Encargo < tmpEncargo3);
											break;
										case "<=":
											decimal? tmpEncargo4 = (decimal?)val;
											query = query.Where(r => r.Encargo <= tmpEncargo4);
											break;
										case ">":
											decimal? tmpEncargo5 = (decimal?)val;
											query = query.Where(r => r.Encargo > tmpEncargo5);
											break;
										case ">=":
											decimal? tmpEncargo6 = (decimal?)val;
											query = query.Where(r => r.Encargo >= tmpEncargo6);
											break;
									}
								}
							}
						}
					}

					// Total is the last field handled; a Field entry whose text names none of the
					// fields in these loops, and is not "0" or "null", adds no clause.
					foreach (var expr in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Total" || e.Value.ToString() == "0")))
					{
						int index = search.Expressions.IndexOf(expr);
						if (index + 2 < search.Expressions.Count)
						{
							if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
							{
								string op = search.Expressions[index + 1].Value.ToString();
								var val = search.Expressions[index + 2].Value;
								if (val.IsNullOrEmpty())
									continue;
								{
									switch (op)
									{
										case "==":
											decimal? tmpTotal1 = (decimal?)val;
											query = query.Where(r => r.Total == tmpTotal1);
											break;
										case "!=":
											decimal? tmpTotal2 = (decimal?)val;
											query = query.Where(r => r.Total != tmpTotal2);
											break;
										case "<":
											decimal? tmpTotal3 = (decimal?)val;
											query = query.Where(r => r.Total < tmpTotal3);
											break;
										case "<=":
											decimal? tmpTotal4 = (decimal?)val;
											query = query.Where(r => r.Total <= tmpTotal4);
											break;
										case ">":
											decimal? tmpTotal5 = (decimal?)val;
											query = query.Where(r => r.Total > tmpTotal5);
											break;
										case ">=":
											decimal? tmpTotal6 = (decimal?)val;
											// Example: a search holding Parcela >= 2 and Total >=
											// 100m produces two chained Where calls, keeping only
											// rows that satisfy both.
											query = query.Where(r => r.Total >= tmpTotal6);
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
