/*
 * Narrows a query over LjvMovimentoTrocaW by search conditions sent from a client. The helper
 * walks every EntitySearch whose EntityName is "LjvMovimentoTrocaW", looks for a "Field"
 * expression naming one of four numeric columns, reads the "Operator" and "Value" expressions that
 * must follow it directly, and appends a matching Where clause. The query is passed by ref and
 * reassigned each time, so every accepted condition stacks on the earlier ones as a logical AND.
 * Four regions repeat the same steps for PrecoBrutoItem, QtdeItem, ValorItem and ValorLiquidoPago;
 * only the property and its type change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using LinqFx = System.Linq.Expressions;
using System.Data;
using System.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using System.Linq.Expressions;
using OLE = Microsoft.AnalysisServices.AdomdClient;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
[System.ServiceModel.DomainServices.Hosting.EnableClientAccess]
[System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewConsultaOperacionalAtendimentoLojaDashDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
{
	/// <summary>
	/// RIA Services' Ignore attribute keeps this helper from being exposed as a domain operation.
	/// Because query is a ref parameter, the caller's variable ends up holding the filtered query.
	/// </summary>
	[IgnoreAttribute()]
	private void SetLjvMovimentoTrocaWBusinessFilter(ref IQueryable<LjvMovimentoTrocaW> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
	{
		// An empty list leaves the query unchanged. A null list fails here on Count.
		if (entitySearchList.Count > 0)
		{
			// These three locals are shared by all four regions and overwritten for each matching
			// field.
			int indexValueField;
			string operatorParam;
			object conditionalValue;
			#region Search PrecoBrutoItem decimal?
			// Each region enumerates the list again and keeps only entries whose EntityName is
			// exactly "LjvMovimentoTrocaW". The string comparisons here and below are ordinal and
			// case-sensitive.
			foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvMovimentoTrocaW"))
			{
				// The field may be named by its property name or by its table.column form. Both
				// spellings go through the same path.
				foreach (Beltaro.Tools.EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoBrutoItem" || e.Value.ToString() == "LJV_MOVIMENTO_TROCA_W.PRECO_BRUTO_ITEM")))
				{
					// The position of the Field entry is needed because its operator and value are
					// read from the next two slots. For example, [Field=PrecoBrutoItem,
					// Operator="<", Value=10m] gives index 0, and the result is the filter
					// PrecoBrutoItem < 10.
					indexValueField = entitySearch.Expressions.IndexOf(item);
					// This bounds check skips a Field that sits in the last or second-to-last
					// slot. For example, with Count 3 and a field at index 1, 1+2=3 is not below
					// 3, so nothing is read past the end.
					if ((indexValueField + 2) < entitySearch.Expressions.Count)
					{
						// The triple counts only when the next two entries are named exactly
						// "Operator" and "Value". Any other layout is ignored without error.
						if (entitySearch.Expressions[indexValueField + 1].Name == "Operator" && entitySearch.Expressions[indexValueField + 2].Name == "Value")
						{
							operatorParam = entitySearch.Expressions[indexValueField + 1].Value.ToString();
							conditionalValue = entitySearch.Expressions[indexValueField + 2].Value;
							// A value that IsNullOrEmpty reports as empty adds no filter, so that
							// condition does not restrict the results.
							if (conditionalValue.IsNullOrEmpty()) continue;
							// The temporaries are declared inside the loop body, so every
							// iteration gets fresh variables. Each Where lambda captures its own
							// variable, and the expression reads that captured value when the
							// query executes.
							decimal? tmpPrecoBrutoItem1 = default(decimal?);
							decimal? tmpPrecoBrutoItem2 = default(decimal?);
							decimal? tmpPrecoBrutoItem3 = default(decimal?);
							decimal? tmpPrecoBrutoItem4 = default(decimal?);
							decimal? tmpPrecoBrutoItem5 = default(decimal?);
							decimal? tmpPrecoBrutoItem6 = default(decimal?);
							// An operator string outside these six, such as "like" or "=", matches
							// no case and adds no filter.
							switch (operatorParam)
							{
								case "==":
								{
									// Casting object to decimal? unboxes the value. A boxed
									// decimal or null succeeds, while a boxed int, double or
									// string throws InvalidCastException.
									tmpPrecoBrutoItem1 = ((decimal?)(conditionalValue));
									// Each Where wraps the previous query, so a range such as >= 5
									// followed by < 20 keeps only rows from 5 up to but not
									// including 20.
									query = query.Where(r => r.PrecoBrutoItem == tmpPrecoBrutoItem1);
									break;
								}
								case "!=":
								{
									tmpPrecoBrutoItem2 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.PrecoBrutoItem != tmpPrecoBrutoItem2);
									break;
								}
								case "<":
								{
									tmpPrecoBrutoItem3 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.PrecoBrutoItem < tmpPrecoBrutoItem3);
									break;
								}
								case "<=":
								{
									tmpPrecoBrutoItem4 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.PrecoBrutoItem <= tmpPrecoBrutoItem4);
									break;
								}
								case ">":
								{
									tmpPrecoBrutoItem5 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.PrecoBrutoItem > tmpPrecoBrutoItem5);
									break;
								}
								case ">=":
								{
									tmpPrecoBrutoItem6 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.PrecoBrutoItem >= tmpPrecoBrutoItem6);
									break;
								}
							}
						}
					}
				}
			}
		#endregion
		#region Search QtdeItem decimal
			// QtdeItem is a non-nullable decimal, so its temporaries and casts use plain decimal.
			foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvMovimentoTrocaW"))
			{
				foreach (Beltaro.Tools.EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItem" || e.Value.ToString() == "LJV_MOVIMENTO_TROCA_W.QTDE_ITEM")))
				{
					indexValueField = entitySearch.Expressions.IndexOf(item);
					if ((indexValueField + 2) < entitySearch.Expressions.Count)
					{
						if (entitySearch.Expressions[indexValueField + 1].Name == "Operator" && entitySearch.Expressions[indexValueField + 2].Name == "Value")
						{
							operatorParam = entitySearch.Expressions[indexValueField + 1].Value.ToString();
							conditionalValue = entitySearch.Expressions[indexValueField + 2].Value;
							if (conditionalValue.IsNullOrEmpty()) continue;
							decimal tmpQtdeItem1 = default(decimal);
							decimal tmpQtdeItem2 = default(decimal);
							decimal tmpQtdeItem3 = default(decimal);
							decimal tmpQtdeItem4 = default(decimal);
							decimal tmpQtdeItem5 = default(decimal);
							decimal tmpQtdeItem6 = default(decimal);
							switch (operatorParam)
							{
								case "==":
								{
									// Unboxing to plain decimal needs a boxed decimal. A boxed
									// null here throws NullReferenceException, and a boxed int
									// throws InvalidCastException.
									tmpQtdeItem1 = ((decimal)(conditionalValue));
									// Repeated conditions on the same field each add a clause. For
									// example, == 2 followed by == 3 yields no rows.
									query = query.Where(r => r.QtdeItem == tmpQtdeItem1);
									break;
								}
								case "!=":
								{
									tmpQtdeItem2 = ((decimal)(conditionalValue));
									query = query.Where(r => r.QtdeItem != tmpQtdeItem2);
									break;
								}
								case "<":
								{
									tmpQtdeItem3 = ((decimal)(conditionalValue));
									query = query.Where(r => r.QtdeItem < tmpQtdeItem3);
									break;
								}
								case "<=":
								{
									tmpQtdeItem4 = ((decimal)(conditionalValue));
									query = query.Where(r => r.QtdeItem <= tmpQtdeItem4);
									break;
								}
								case ">":
								{
									tmpQtdeItem5 = ((decimal)(conditionalValue));
									query = query.Where(r => r.QtdeItem > tmpQtdeItem5);
									break;
								}
								case ">=":
								{
									tmpQtdeItem6 = ((decimal)(conditionalValue));
									query = query.Where(r => r.QtdeItem >= tmpQtdeItem6);
									break;
								}
							}
						}
					}
				}
			}
		#endregion
		#region Search ValorItem decimal?
			// ValorItem follows the same nullable-decimal path as PrecoBrutoItem.
			foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvMovimentoTrocaW"))
			{
				foreach (Beltaro.Tools.EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorItem" || e.Value.ToString() == "LJV_MOVIMENTO_TROCA_W.VALOR_ITEM")))
				{
					indexValueField = entitySearch.Expressions.IndexOf(item);
					if ((indexValueField + 2) < entitySearch.Expressions.Count)
					{
						if (entitySearch.Expressions[indexValueField + 1].Name == "Operator" && entitySearch.Expressions[indexValueField + 2].Name == "Value")
						{
							operatorParam = entitySearch.Expressions[indexValueField + 1].Value.ToString();
							conditionalValue = entitySearch.Expressions[indexValueField + 2].Value;
							if (conditionalValue.IsNullOrEmpty()) continue;
							decimal? tmpValorItem1 = default(decimal?);
							decimal? tmpValorItem2 = default(decimal?);
							decimal? tmpValorItem3 = default(decimal?);
							decimal? tmpValorItem4 = default(decimal?);
							decimal? tmpValorItem5 = default(decimal?);
							decimal? tmpValorItem6 = default(decimal?);
							switch (operatorParam)
							{
								case "==":
								{
									// The same unboxing rule applies: the value must already be a
									// boxed decimal, not a numeric string.
									tmpValorItem1 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorItem == tmpValorItem1);
									break;
								}
								case "!=":
								{
									tmpValorItem2 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorItem != tmpValorItem2);
									break;
								}
								case "<":
								{
									tmpValorItem3 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorItem < tmpValorItem3);
									break;
								}
								case "<=":
								{
									tmpValorItem4 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorItem <= tmpValorItem4);
									break;
								}
								case ">":
								{
									tmpValorItem5 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorItem > tmpValorItem5);
									break;
								}
								case ">=":
								{
									tmpValorItem6 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorItem >= tmpValorItem6);
									break;
								}
							}
						}
					}
				}
			}
		#endregion
		#region Search ValorLiquidoPago decimal?
			// ValorLiquidoPago is the last of the four fields handled. Its conditions still
			// combine by AND with any added by the earlier regions.
			foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvMovimentoTrocaW"))
			{
				foreach (Beltaro.Tools.EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoPago" || e.Value.ToString() == "LJV_MOVIMENTO_TROCA_W.VALOR_LIQUIDO_PAGO")))
				{
					indexValueField = entitySearch.Expressions.IndexOf(item);
					if ((indexValueField + 2) < entitySearch.Expressions.Count)
					{
						if (entitySearch.Expressions[indexValueField + 1].Name == "Operator" && entitySearch.Expressions[indexValueField + 2].Name == "Value")
						{
							operatorParam = entitySearch.Expressions[indexValueField + 1].Value.ToString();
							conditionalValue = entitySearch.Expressions[indexValueField + 2].Value;
							if (conditionalValue.IsNullOrEmpty()) continue;
							decimal? tmpValorLiquidoPago1 = default(decimal?);
							decimal? tmpValorLiquidoPago2 = default(decimal?);
							decimal? tmpValorLiquidoPago3 = default(decimal?);
							decimal? tmpValorLiquidoPago4 = default(decimal?);
							decimal? tmpValorLiquidoPago5 = default(decimal?);
							decimal? tmpValorLiquidoPago6 = default(decimal?);
							switch (operatorParam)
							{
								case "==":
								{
									// The value is unboxed to decimal? before capture, so the same
									// type rules apply as in the earlier nullable regions.
									tmpValorLiquidoPago1 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorLiquidoPago == tmpValorLiquidoPago1);
									break;
								}
								case "!=":
								{
									tmpValorLiquidoPago2 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorLiquidoPago != tmpValorLiquidoPago2);
									break;
								}
								case "<":
								{
									tmpValorLiquidoPago3 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorLiquidoPago < tmpValorLiquidoPago3);
									break;
								}
								case "<=":
								{
									tmpValorLiquidoPago4 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorLiquidoPago <= tmpValorLiquidoPago4);
									break;
								}
								case ">":
								{
									tmpValorLiquidoPago5 = ((decimal?)(conditionalValue));
									query = query.Where(r => r.ValorLiquidoPago > tmpValorLiquidoPago5);
									break;
								}
								case ">=":
								{
									tmpValorLiquidoPago6 = ((decimal?)(conditionalValue));
									// The query is reassigned through the ref parameter, so the
									// caller sees this final clause once the method returns.
									query = query.Where(r => r.ValorLiquidoPago >= tmpValorLiquidoPago6);
									break;
								}
							}
						}
					}
				}
			}
		#endregion
		}
	}
}
}
