/*
 * Narrows in-memory sequences of two consolidated stock-movement row types by the detailed filters
 * a client sends as EntitySearch lists. Each method takes the query by ref and keeps only the
 * EntitySearch entries whose EntityName matches its row type. It then scans their Expressions for
 * a Field element naming a supported property, which must be followed directly by an Operator
 * element and a Value element. Every accepted triplet wraps the query in one more Where, so all
 * conditions combine with AND and nothing is evaluated until the caller enumerates the result. The
 * two methods share no state and need no call order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaMovEstoqueValorizacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaMovEstoqueValorizacaoDomainService : System.ServiceModel.DomainServices.Server.DomainService, IDataServiceContext
    {
		/// <summary>
		///  Aplica filtro do detalhado de modelo de consulta StkRomaneioItemConsolProd em Consulta Movimentos de Estoque - Valorizacao
		/// </summary>
		/// <param name="query">Consulta Movimentos de Estoque - Valorizacao</param>
		/// <param name="entitySearchList">Lista de filtros detalhados de Consulta Movimentos de Estoque - Valorizacao</param>
		[Ignore()]
		private void SetStkRomaneioItemConsolProdBusinessFilter(ref IEnumerable<StkRomaneioItemConsolProd> query, List<EntitySearch> entitySearchList)
		{
			//Expressão filtro
			if (entitySearchList.Count > 0)
			{
				// index, op and value are reused by every field loop below, and each pass
				// overwrites them; the cases therefore copy value into fresh locals instead of
				// letting the lambdas capture it.
				int index;
				string op = "";
				object value;
				// Only searches addressed to this row type apply here. If none match, the loop
				// runs zero times and query is returned unchanged through the ref parameter.
				var entSearchList = entitySearchList.Where(e => e.EntityName == "StkRomaneioItemConsolProd");
				foreach (var entSearch in entSearchList)
				{
					// A field is recognised by its property name or by the column path string.
					// That path string is also accepted by the CustoMedioSaida loop below. A Field
					// element whose Value is null makes ToString throw here.
					var expList = entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CustoMedioEntrada" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO"));
					foreach (var exp in expList)
					{
						// IndexOf locates the matched element so its two neighbours can be read by
						// position; the filter format is a flat sequence such as [Field, Operator,
						// Value, Field, Operator, Value].
						index = entSearch.Expressions.IndexOf(exp);
						//Exitem elementos para o operador e valor
						if ((index + 2) < entSearch.Expressions.Count)
						{
							//Não insere filtro caso o valor é vazio.
							if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
							{
								// Example: with Expressions [Field "CustoMedioEntrada", Operator
								// ">=", Value 10.5m], index is 0 and 0 + 2 < 3 passes. op becomes
								// ">=", and the query gains r.CustoMedioEntrada >= 10.5.
								op = entSearch.Expressions[index + 1].Value.ToString();
								value = entSearch.Expressions[index + 2].Value;
								// An empty value skips this triplet only; continue moves on to the
								// next matching Field element, not to the next entity search.
								if (value.IsNullOrEmpty()) continue;
								// Operators other than the six listed match no case and there is
								// no default branch, so they add no condition and raise no error.
								switch (op)
								{
									case "==":
										// The value is copied into a local that only this lambda
										// captures, fixing it now; capturing value itself would
										// let later triplets overwrite it before the deferred
										// Where runs. The unboxing cast needs a boxed decimal, and
										// a boxed int or double throws InvalidCastException. If a
										// row's CustoMedioEntrada is null, it fails ==, <, <=, >
										// and >=, and passes only !=.
										var tmpCustoMedioEntrada1 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada == tmpCustoMedioEntrada1);
										break;
									case "!=":
										var tmpCustoMedioEntrada2 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada != tmpCustoMedioEntrada2);
										break;
									case "<":
										var tmpCustoMedioEntrada3 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada < tmpCustoMedioEntrada3);
										break;
									case "<=":
										var tmpCustoMedioEntrada4 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada <= tmpCustoMedioEntrada4);
										break;
									case ">":
										var tmpCustoMedioEntrada5 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada > tmpCustoMedioEntrada5);
										break;
									case ">=":
										var tmpCustoMedioEntrada6 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada >= tmpCustoMedioEntrada6);
										break;
								}
							}
						}
					}
					// Same triplet scan for CustoMedioSaida. Because the column path also matched
					// the previous list, a filter written with that path adds a condition on both
					// CustoMedioEntrada and CustoMedioSaida.
					var expList1 = entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CustoMedioSaida" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO"));
					foreach (var exp in expList1)
					{
						index = entSearch.Expressions.IndexOf(exp);
						//Exitem elementos para o operador e valor
						if ((index + 2) < entSearch.Expressions.Count)
						{
							//Não insere filtro caso o valor é vazio.
							if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
							{
								op = entSearch.Expressions[index + 1].Value.ToString();
								value = entSearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
										var tmpCustoMedioSaida1 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida == tmpCustoMedioSaida1);
										break;
									case "!=":
										var tmpCustoMedioSaida2 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida != tmpCustoMedioSaida2);
										break;
									case "<":
										var tmpCustoMedioSaida3 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida < tmpCustoMedioSaida3);
										break;
									case "<=":
										var tmpCustoMedioSaida4 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida <= tmpCustoMedioSaida4);
										break;
									case ">":
										var tmpCustoMedioSaida5 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida > tmpCustoMedioSaida5);
										break;
									case ">=":
										var tmpCustoMedioSaida6 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida >= tmpCustoMedioSaida6);
										break;
								}
							}
						}
					}
					// Quantity filters accept the property name or a multiplication expression
					// string as the field name; the string is only compared, never evaluated.
					var expList2 = entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRomaneioItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"));
					foreach (var exp in expList2)
					{
						index = entSearch.Expressions.IndexOf(exp);
						//Exitem elementos para o operador e valor
						if ((index + 2) < entSearch.Expressions.Count)
						{
							//Não insere filtro caso o valor é vazio.
							if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
							{
								op = entSearch.Expressions[index + 1].Value.ToString();
								value = entSearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
										// Here the cast is to non-nullable decimal, so the Value
										// element must carry a boxed decimal. Anything else,
										// including a boxed int, throws InvalidCastException and
										// ends the method with the query partly wrapped.
										var tmpQtdeRomaneioItem1 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem == tmpQtdeRomaneioItem1);
										break;
									case "!=":
										var tmpQtdeRomaneioItem2 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem != tmpQtdeRomaneioItem2);
										break;
									case "<":
										var tmpQtdeRomaneioItem3 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem < tmpQtdeRomaneioItem3);
										break;
									case "<=":
										var tmpQtdeRomaneioItem4 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem <= tmpQtdeRomaneioItem4);
										break;
									case ">":
										var tmpQtdeRomaneioItem5 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem > tmpQtdeRomaneioItem5);
										break;
									case ">=":
										var tmpQtdeRomaneioItem6 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem >= tmpQtdeRomaneioItem6);
										break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		///  Aplica filtro do detalhado de modelo de consulta StkRomaneioItemConsolLoja em Consulta Movimentos de Estoque - Valorizacao
		/// </summary>
		/// <param name="query">Consulta Movimentos de Estoque - Valorizacao</param>
		/// <param name="entitySearchList">Lista de filtros detalhados de Consulta Movimentos de Estoque - Valorizacao</param>
		[Ignore()]
		private void SetStkRomaneioItemConsolLojaBusinessFilter(ref IEnumerable<StkRomaneioItemConsolLoja> query, List<EntitySearch> entitySearchList)
		{
			//Expressão filtro
			if (entitySearchList.Count > 0)
			{
				// Same scratch variables as the product method, reused across the three field
				// loops.
				int index;
				string op = "";
				object value;
				// One call can carry searches for several entity names, and this method reads only
				// the per-store consolidation entries.
				var entSearchList = entitySearchList.Where(e => e.EntityName == "StkRomaneioItemConsolLoja");
				foreach (var entSearch in entSearchList)
				{
					// Quantity is checked first here and last in the product method. Since every
					// condition is one more Where in an AND chain, this order does not change
					// which rows survive.
					var expList = entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRomaneioItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"));
					foreach (var exp in expList)
					{
						// Only the matched element's position is known, so its Operator and Value
						// neighbours are reached by offset; for a Field element in the last or
						// second-to-last slot, index + 2 reaches past the end and the check below
						// skips it.
						index = entSearch.Expressions.IndexOf(exp);
						//Exitem elementos para o operador e valor
						if ((index + 2) < entSearch.Expressions.Count)
						{
							//Não insere filtro caso o valor é vazio.
							if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
							{
								op = entSearch.Expressions[index + 1].Value.ToString();
								value = entSearch.Expressions[index + 2].Value;
								// An empty value skips just this triplet and leaves conditions
								// already added in place.
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
										// The cast is to non-nullable decimal; a Value element
										// holding any other boxed type throws
										// InvalidCastException.
										var tmpQtdeRomaneioItem1 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem == tmpQtdeRomaneioItem1);
										break;
									case "!=":
										var tmpQtdeRomaneioItem2 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem != tmpQtdeRomaneioItem2);
										break;
									case "<":
										var tmpQtdeRomaneioItem3 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem < tmpQtdeRomaneioItem3);
										break;
									case "<=":
										var tmpQtdeRomaneioItem4 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem <= tmpQtdeRomaneioItem4);
										break;
									case ">":
										var tmpQtdeRomaneioItem5 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem > tmpQtdeRomaneioItem5);
										break;
									case ">=":
										var tmpQtdeRomaneioItem6 = (decimal)value;
										query = query.Where(r =>
										r.QtdeRomaneioItem >= tmpQtdeRomaneioItem6);
										break;
								}
							}
						}
					}
					// Cost filters follow the same rules as in the product method, including the
					// column path matched by both cost loops.
					var expList1 = entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CustoMedioEntrada" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO"));
					foreach (var exp in expList1)
					{
						index = entSearch.Expressions.IndexOf(exp);
						//Exitem elementos para o operador e valor
						if ((index + 2) < entSearch.Expressions.Count)
						{
							//Não insere filtro caso o valor é vazio.
							if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
							{
								op = entSearch.Expressions[index + 1].Value.ToString();
								value = entSearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
										// The fresh local keeps this threshold fixed for the
										// deferred Where even after later triplets reassign value.
										var tmpCustoMedioEntrada1 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada == tmpCustoMedioEntrada1);
										break;
									case "!=":
										var tmpCustoMedioEntrada2 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada != tmpCustoMedioEntrada2);
										break;
									case "<":
										var tmpCustoMedioEntrada3 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada < tmpCustoMedioEntrada3);
										break;
									case "<=":
										var tmpCustoMedioEntrada4 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada <= tmpCustoMedioEntrada4);
										break;
									case ">":
										var tmpCustoMedioEntrada5 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada > tmpCustoMedioEntrada5);
										break;
									case ">=":
										var tmpCustoMedioEntrada6 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioEntrada >= tmpCustoMedioEntrada6);
										break;
								}
							}
						}
					}
					// Last scan. After it, the ref parameter holds the query wrapped in every
					// accepted condition, or the original sequence if none applied.
					var expList2 = entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CustoMedioSaida" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO"));
					foreach (var exp in expList2)
					{
						index = entSearch.Expressions.IndexOf(exp);
						//Exitem elementos para o operador e valor
						if ((index + 2) < entSearch.Expressions.Count)
						{
							//Não insere filtro caso o valor é vazio.
							if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
							{
								op = entSearch.Expressions[index + 1].Value.ToString();
								value = entSearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									// Example: two triplets on CustoMedioSaida with ">" 5 and "<="
									// 20 add two Where calls, keeping rows with a value greater
									// than 5 and at most 20.
									case "==":
										var tmpCustoMedioSaida1 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida == tmpCustoMedioSaida1);
										break;
									case "!=":
										var tmpCustoMedioSaida2 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida != tmpCustoMedioSaida2);
										break;
									case "<":
										var tmpCustoMedioSaida3 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida < tmpCustoMedioSaida3);
										break;
									case "<=":
										var tmpCustoMedioSaida4 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida <= tmpCustoMedioSaida4);
										break;
									case ">":
										var tmpCustoMedioSaida5 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida > tmpCustoMedioSaida5);
										break;
									case ">=":
										var tmpCustoMedioSaida6 = (decimal?)value;
										query = query.Where(r =>
										r.CustoMedioSaida >= tmpCustoMedioSaida6);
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
