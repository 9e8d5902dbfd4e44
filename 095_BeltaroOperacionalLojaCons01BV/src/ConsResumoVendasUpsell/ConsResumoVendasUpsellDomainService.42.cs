/*
 * Narrows a query over VResumoVendas_DevolucaoPorDia rows by turning a search description into
 * typed LINQ Where clauses. Each EntitySearch for this entity holds a flat Expressions list that
 * is read as Field, Operator, Value triples. One loop per column finds that column's Field
 * entries, reads the two entries after each one, and adds one Where for each valid triple. CodSku
 * and DescSku accept equality, inequality and Like patterns; PrecoBruto, QtdeItens, ValorBruto,
 * ValorLiquido and Volume accept equality and ordering. Every Where is added to the same query,
 * which is passed by reference, so all matched criteria combine with AND and nothing runs until
 * the caller enumerates the query.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using ADOMD = Microsoft.AnalysisServices.AdomdClient;
using Beltaro.Operacional.BM;

//Processador específico para: ProcessorOverviewConsResumoVendasUpsellDomainService
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Works only by rewriting the caller's query through ref, so nothing is returned. An empty
		/// entitySearchList, or one with no entry for this entity, leaves the query as it came in.
		/// The list itself must not be null, because its Count is read directly.
		/// </summary>
		[IgnoreAttribute]
		private void SetVResumoVendas_DevolucaoPorDiaBusinessFilter(ref IQueryable<VResumoVendas_DevolucaoPorDia> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				// These three locals are shared by every triple of every column, and each pass
				// overwrites them before reading them.
				int i;
				string op;
				object value;

				//Para os campos de texto o controle de busca também utiliza o campo Expression para evitar o uso do "reflection".
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == typeof(VResumoVendas_DevolucaoPorDia).Name))
				{
					// Picks Field entries that name CodSku, and also any Field entry whose value
					// is the literal text ''. Each match starts a candidate triple.
					foreach (var expCodSku in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
					{
						// Locates this Field entry in the list, so the operator and the value are
						// read from the two slots after it. For a triple at positions 3, 4 and 5,
						// i is 3.
						i = entitySearch.Expressions.IndexOf(expCodSku);
						// Makes sure both following slots exist. With 6 entries and a Field at
						// index 4, 4 + 2 = 6 is not below 6, so that incomplete triple is skipped
						// instead of indexing past the end.
						if (i + 2 < entitySearch.Expressions.Count)
						{
							// The triple is used only when the next two slots are labelled
							// Operator and Value, in that order. Otherwise this Field entry adds
							// no filter.
							if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
							{
								op = entitySearch.Expressions[i + 1].Value.ToString();
								value = entitySearch.Expressions[i + 2].Value;

								// A null or empty value adds no filter, and the loop moves on to
								// the next Field entry.
								if (value.IsNullOrEmpty())
									continue;

								//Correção
								if (op == "Like")
								{
									// Like patterns use % as the wildcard, and this block maps
									// them to string methods. '%abc%' becomes Contains('abc'),
									// '%abc' becomes EndsWith('abc'), and 'abc%', or text with no
									// % at all, becomes StartsWith('abc').
									string likeValue = value.ToString();
									if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
									{
										likeValue = likeValue.Replace("%", "");
										op = "Contains";
									}
									else if (likeValue.Left(1) == "%")
									{
										likeValue = likeValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										likeValue = likeValue.Replace("%", "");
										op = "StartsWith";
									}
									// From here value holds the bare text, so the switch below
									// sees the rewritten operator and a string.
									value = likeValue;
								}

								// Only these five operators add a filter on a text column. Any
								// other operator, including ordering ones such as <, matches no
								// case and is ignored.
								switch (op)
								{
									case "==":
										// The cast requires value to be a string; any other type
										// throws InvalidCastException. Each case copies value into
										// its own local, so the lambda captures that local. Query
										// execution is deferred, so capturing the shared value
										// variable would make every clause use whatever value held
										// last.
										var tmpCodSku1 = (System.String)value;
										query = query.Where(r => r.CodSku == tmpCodSku1);
										break;
									case "!=":
										var tmpCodSku2 = (System.String)value;
										query = query.Where(r => r.CodSku != tmpCodSku2);
										break;
									case "Contains":
										var tmpCodSku7 = (System.String)value;
										// The string method sits inside an expression tree, so the
										// query provider that runs the query decides how it is
										// evaluated.
										query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
										break;
									case "StartsWith":
										var tmpCodSku8 = (System.String)value;
										query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
										break;
									case "EndsWith":
										var tmpCodSku9 = (System.String)value;
										query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
										break;
								}
							}
						}
					}

					// Repeats the CodSku scan for DescSku over the same Expressions list. Triples
					// for both columns each add their own clause, and the clauses combine with
					// AND.
					foreach (var expDescSku in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''")))
					{
						i = entitySearch.Expressions.IndexOf(expDescSku);
						if (i + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
							{
								op = entitySearch.Expressions[i + 1].Value.ToString();
								value = entitySearch.Expressions[i + 2].Value;

								if (value.IsNullOrEmpty())
									continue;

								//Correção
								if (op == "Like")
								{
									string likeValue = value.ToString();
									if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
									{
										likeValue = likeValue.Replace("%", "");
										op = "Contains";
									}
									else if (likeValue.Left(1) == "%")
									{
										likeValue = likeValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										likeValue = likeValue.Replace("%", "");
										op = "StartsWith";
									}
									value = likeValue;
								}

								// Same operator set as for CodSku. A DescSku triple with an
								// ordering operator adds nothing.
								switch (op)
								{
									case "==":
										var tmpDescSku1 = (System.String)value;
										query = query.Where(r => r.DescSku == tmpDescSku1);
										break;
									case "!=":
										var tmpDescSku2 = (System.String)value;
										query = query.Where(r => r.DescSku != tmpDescSku2);
										break;
									case "Contains":
										var tmpDescSku7 = (System.String)value;
										query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
										break;
									case "StartsWith":
										var tmpDescSku8 = (System.String)value;
										query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
										break;
									case "EndsWith":
										var tmpDescSku9 = (System.String)value;
										query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
										break;
								}
							}
						}
					}
				}

				//Para os campos decimais o controle de busca utiliza o campo Expression para evitar o uso do "reflection".
				//Outra alteração é a criação de variáveis temporárias para passagem correta do valor na cláusula "Where".
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == typeof(VResumoVendas_DevolucaoPorDia).Name))
				{
					// Numeric columns are handled in a second pass over the same EntitySearch
					// entries. A Field entry whose value is the literal text 0 is picked up as
					// well as one that names PrecoBruto.
					foreach (var expPrecoBruto in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoBruto" || e.Value.ToString() == "0")))
					{
						i = entitySearch.Expressions.IndexOf(expPrecoBruto);
						if (i + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
							{
								op = entitySearch.Expressions[i + 1].Value.ToString();
								value = entitySearch.Expressions[i + 2].Value;

								if (value.IsNullOrEmpty())
									continue;

								// Numeric columns accept six comparison operators. Like, Contains
								// and other text operators match no case here, so they add no
								// filter.
								switch (op)
								{
									case "==":
										// The unboxing cast to decimal? works only when value
										// holds a boxed decimal. A boxed int or double, or a
										// string such as "10", throws InvalidCastException.
										var tmpPrecoBruto1 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.PrecoBruto == tmpPrecoBruto1);
										break;
									case "!=":
										var tmpPrecoBruto2 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.PrecoBruto != tmpPrecoBruto2);
										break;
									case "<":
										var tmpPrecoBruto3 = (System.Nullable<System.Decimal>)value;
										// In C# lifted semantics, a row whose PrecoBruto is null
										// fails every ordering comparison. With a search value of
										// 100 and rows holding 50 and null, < keeps the 50 row and
										// drops the null row.
										query = query.Where(r => r.PrecoBruto < tmpPrecoBruto3);
										break;
									case "<=":
										var tmpPrecoBruto4 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.PrecoBruto <= tmpPrecoBruto4);
										break;
									case ">":
										var tmpPrecoBruto5 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.PrecoBruto > tmpPrecoBruto5);
										break;
									case ">=":
										var tmpPrecoBruto6 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.PrecoBruto >= tmpPrecoBruto6);
										break;
								}
							}
						}
					}

					// QtdeItens is compared as decimal?, so a search value of 3 must arrive boxed
					// as 3m, not as an int.
					foreach (var expQtdeItens in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItens" || e.Value.ToString() == "0")))
					{
						i = entitySearch.Expressions.IndexOf(expQtdeItens);
						if (i + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
							{
								op = entitySearch.Expressions[i + 1].Value.ToString();
								value = entitySearch.Expressions[i + 2].Value;

								if (value.IsNullOrEmpty())
									continue;

								switch (op)
								{
									case "==":
										var tmpQtdeItens1 = (System.Nullable<System.Decimal>)value;
										// Equality on decimal? is true when both sides are null,
										// but a null search value never reaches this point, so
										// only rows with an equal stored amount match.
										query = query.Where(r => r.QtdeItens == tmpQtdeItens1);
										break;
									case "!=":
										var tmpQtdeItens2 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.QtdeItens != tmpQtdeItens2);
										break;
									case "<":
										var tmpQtdeItens3 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.QtdeItens < tmpQtdeItens3);
										break;
									case "<=":
										var tmpQtdeItens4 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.QtdeItens <= tmpQtdeItens4);
										break;
									case ">":
										var tmpQtdeItens5 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.QtdeItens > tmpQtdeItens5);
										break;
									case ">=":
										var tmpQtdeItens6 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.QtdeItens >= tmpQtdeItens6);
										break;
								}
							}
						}
					}

					// Same triple scan and operator set, applied to ValorBruto. Each valid triple
					// narrows the query further.
					foreach (var expValorBruto in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBruto" || e.Value.ToString() == "0")))
					{
						i = entitySearch.Expressions.IndexOf(expValorBruto);
						if (i + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
							{
								op = entitySearch.Expressions[i + 1].Value.ToString();
								value = entitySearch.Expressions[i + 2].Value;

								if (value.IsNullOrEmpty())
									continue;

								switch (op)
								{
									case "==":
										// Like every numeric case, this one copies value into a
										// local of its own before the lambda captures it.
										var tmpValorBruto1 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorBruto == tmpValorBruto1);
										break;
									case "!=":
										var tmpValorBruto2 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorBruto != tmpValorBruto2);
										break;
									case "<":
										var tmpValorBruto3 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorBruto < tmpValorBruto3);
										break;
									case "<=":
										var tmpValorBruto4 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorBruto <= tmpValorBruto4);
										break;
									case ">":
										var tmpValorBruto5 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorBruto > tmpValorBruto5);
										break;
									case ">=":
										var tmpValorBruto6 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorBruto >= tmpValorBruto6);
										break;
								}
							}
						}
					}

					// Same triple scan, applied to ValorLiquido. A range such as ValorLiquido >=
					// 10 plus ValorLiquido < 50 comes from two triples and becomes two chained
					// Where calls.
					foreach (var expValorLiquido in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString() == "0")))
					{
						i = entitySearch.Expressions.IndexOf(expValorLiquido);
						if (i + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
							{
								op = entitySearch.Expressions[i + 1].Value.ToString();
								value = entitySearch.Expressions[i + 2].Value;

								if (value.IsNullOrEmpty())
									continue;

								switch (op)
								{
									case "==":
										var tmpValorLiquido1 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorLiquido == tmpValorLiquido1);
										break;
									case "!=":
										var tmpValorLiquido2 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorLiquido != tmpValorLiquido2);
										break;
									case "<":
										var tmpValorLiquido3 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorLiquido < tmpValorLiquido3);
										break;
									case "<=":
										var tmpValorLiquido4 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4);
										break;
									case ">":
										var tmpValorLiquido5 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorLiquido > tmpValorLiquido5);
										break;
									case ">=":
										var tmpValorLiquido6 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6);
										break;
								}
							}
						}
					}

					// Same triple scan, applied to Volume, the last column handled in the numeric
					// pass.
					foreach (var expVolume in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Volume" || e.Value.ToString() == "0")))
					{
						i = entitySearch.Expressions.IndexOf(expVolume);
						if (i + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
							{
								op = entitySearch.Expressions[i + 1].Value.ToString();
								value = entitySearch.Expressions[i + 2].Value;

								if (value.IsNullOrEmpty())
									continue;

								switch (op)
								{
									case "==":
										var tmpVolume1 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.Volume == tmpVolume1);
										break;
									case "!=":
										var tmpVolume2 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.Volume != tmpVolume2);
										break;
									case "<":
										var tmpVolume3 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.Volume < tmpVolume3);
										break;
									case "<=":
										var tmpVolume4 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.Volume <= tmpVolume4);
										break;
									case ">":
										var tmpVolume5 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.Volume > tmpVolume5);
										break;
									case ">=":
										var tmpVolume6 = (System.Nullable<System.Decimal>)value;
										query = query.Where(r => r.Volume >= tmpVolume6);
										break;
								}
							}
						}
					}
				}
			}
			// The query is a ref parameter, so the caller's variable already holds every Where
			// that was added. Each filter runs only when the caller executes the query.
			return;
		}
	}
}
