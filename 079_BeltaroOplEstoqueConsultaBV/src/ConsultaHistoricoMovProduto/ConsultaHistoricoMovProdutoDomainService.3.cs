/*
 * Narrows an IQueryable of StkRomaneioItemPendente rows using the field filters a client sends as
 * EntitySearch entries. For each entry aimed at that entity, the method scans its flat Expressions
 * list for Field markers. It reads the Operator and Value entries that follow each marker and
 * appends a typed Where clause for the six amount fields, TipoMovimento and the two period dates.
 * Each clause wraps the previous query, so all matched conditions combine with AND. Nothing runs
 * against the data source until the caller enumerates the query it gets back through the ref
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
	public partial class ConsultaHistoricoMovProdutoDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// The Ignore attribute keeps RIA Services from exposing this helper as a domain operation.
		/// The search list must not be null, because Count is read before any check. The query is
		/// passed by ref, so the narrowed query replaces the caller's variable rather than being
		/// returned.
		/// </summary>
		[Ignore]
		private void SetStkRomaneioItemPendenteBusinessFilter(ref IQueryable<StkRomaneioItemPendente> query, List<EntitySearch> entitySearchList)
		{
			#region Filtros de campos

			// An empty search list leaves the query exactly as it came in.
			if (entitySearchList.Count > 0)
			{
				// These three variables are shared by every loop below and overwritten on each
				// match. That is why each case copies the value into its own typed local before
				// building a lambda.
				int filterIndex;
				string tmpOperator;
				object tmpValue;

				// Only search entries whose EntityName matches this entity add conditions; entries
				// for any other entity in the same list are ignored here.
				foreach (var filter in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemPendente"))
				{
					// Expressions is a flat sequence in which one condition takes three
					// consecutive entries: a Field naming the property, then an Operator, then a
					// Value. For example, [Field QtdeEntrada, Operator >=, Value 5m] adds
					// r.QtdeEntrada >= 5.
					foreach (var expression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEntrada" || e.Value.ToString() == "0")))
					{
						// Finds the position of the Field marker so the Operator and Value slots
						// after it can be read by index.
						filterIndex = filter.Expressions.IndexOf(expression);
						// A Field in one of the last two positions has no room for both following
						// entries, so it is skipped instead of reading past the end. For example,
						// with Count 5 and the Field at index 3, 3 + 2 = 5 is not below 5.
						if (filterIndex + 2 >= filter.Expressions.Count)
							continue;

						// Both neighbours must carry the expected names. A malformed triple, such
						// as a Field followed directly by a Value, adds no condition.
						if (filter.Expressions[filterIndex + 1].Name == "Operator" && filter.Expressions[filterIndex + 2].Name == "Value")
						{
							tmpOperator = filter.Expressions[filterIndex + 1].Value.ToString();
							tmpValue = filter.Expressions[filterIndex + 2].Value;

							// A Value that the IsNullOrEmpty extension reports as empty means no
							// filter for this field.
							if (tmpValue.IsNullOrEmpty())
								continue;

							// Only the six comparison operators are handled. Any other operator
							// string falls through the switch and adds nothing.
							switch (tmpOperator)
							{
								case "==":
									// This is an unboxing cast, so the Value must hold a boxed
									// decimal. A boxed int or double throws InvalidCastException
									// here.
									var tmpQtdeEntrada1 = (decimal)tmpValue;
									// The lambda captures tmpQtdeEntrada1 rather than tmpValue.
									// Because the query is deferred, capturing the shared variable
									// would make every clause see whatever value the last matched
									// filter left in it.
									query = query.Where(r => r.QtdeEntrada == tmpQtdeEntrada1);
									
									break;
								case "!=":
									var tmpQtdeEntrada2 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeEntrada != tmpQtdeEntrada2);
									
									break;
								case "<":
									var tmpQtdeEntrada3 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeEntrada < tmpQtdeEntrada3);
									
									break;
								case "<=":
									var tmpQtdeEntrada4 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeEntrada <= tmpQtdeEntrada4);
									
									break;
								case ">":
									var tmpQtdeEntrada5 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeEntrada > tmpQtdeEntrada5);
									
									break;
								case ">=":
									var tmpQtdeEntrada6 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeEntrada >= tmpQtdeEntrada6);
									
									break;
							}
						}
					}
					// QtdeSaida uses the same triple scan and decimal unboxing as QtdeEntrada. Two
					// conditions on the same field are stacked: > 5 followed by < 10 keeps rows
					// where 5 < QtdeSaida < 10.
					foreach (var expression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeSaida" || e.Value.ToString() == "0")))
					{
						filterIndex = filter.Expressions.IndexOf(expression);
						if (filterIndex + 2 >= filter.Expressions.Count)
							continue;

						if (filter.Expressions[filterIndex + 1].Name == "Operator" && filter.Expressions[filterIndex + 2].Name == "Value")
						{
							tmpOperator = filter.Expressions[filterIndex + 1].Value.ToString();
							tmpValue = filter.Expressions[filterIndex + 2].Value;

							if (tmpValue.IsNullOrEmpty())
								continue;

							switch (tmpOperator)
							{
								case "==":
									var tmpQtdeSaida1 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeSaida == tmpQtdeSaida1);
									
									break;
								case "!=":
									var tmpQtdeSaida2 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeSaida != tmpQtdeSaida2);
									
									break;
								case "<":
									var tmpQtdeSaida3 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeSaida < tmpQtdeSaida3);
									
									break;
								case "<=":
									var tmpQtdeSaida4 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeSaida <= tmpQtdeSaida4);
									
									break;
								case ">":
									var tmpQtdeSaida5 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeSaida > tmpQtdeSaida5);
									
									break;
								case ">=":
									var tmpQtdeSaida6 = (decimal)tmpValue;
									query = query.Where(r => r.QtdeSaida >= tmpQtdeSaida6);
									
									break;
							}
						}
					}
					// ValorEntrada and the other value fields below are compared as nullable, so
					// the Value is unboxed as decimal?. A boxed decimal converts, while any other
					// boxed numeric type throws.
					foreach (var expression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorEntrada" || e.Value.ToString() == "0")))
					{
						filterIndex = filter.Expressions.IndexOf(expression);
						if (filterIndex + 2 >= filter.Expressions.Count)
							continue;

						if (filter.Expressions[filterIndex + 1].Name == "Operator" && filter.Expressions[filterIndex + 2].Name == "Value")
						{
							tmpOperator = filter.Expressions[filterIndex + 1].Value.ToString();
							tmpValue = filter.Expressions[filterIndex + 2].Value;

							if (tmpValue.IsNullOrEmpty())
								continue;

							switch (tmpOperator)
							{
								case "==":
									var tmpValorEntrada1 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorEntrada == tmpValorEntrada1);
									
									break;
								case "!=":
									var tmpValorEntrada2 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorEntrada != tmpValorEntrada2);
									
									break;
								case "<":
									var tmpValorEntrada3 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorEntrada < tmpValorEntrada3);
									
									break;
								case "<=":
									var tmpValorEntrada4 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorEntrada <= tmpValorEntrada4);
									
									break;
								case ">":
									var tmpValorEntrada5 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorEntrada > tmpValorEntrada5);
									
									break;
								case ">=":
									var tmpValorEntrada6 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorEntrada >= tmpValorEntrada6);
									
									break;
							}
						}
					}
					// ValorSaida follows the ValorEntrada pattern, unboxing to decimal? and
					// supporting the same six operators.
					foreach (var expression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorSaida" || e.Value.ToString() == "0")))
					{
						filterIndex = filter.Expressions.IndexOf(expression);
						if (filterIndex + 2 >= filter.Expressions.Count)
							continue;

						if (filter.Expressions[filterIndex + 1].Name == "Operator" && filter.Expressions[filterIndex + 2].Name == "Value")
						{
							tmpOperator = filter.Expressions[filterIndex + 1].Value.ToString();
							tmpValue = filter.Expressions[filterIndex + 2].Value;

							if (tmpValue.IsNullOrEmpty())
								continue;

							switch (tmpOperator)
							{
								case "==":
									var tmpValorSaida1 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorSaida == tmpValorSaida1);
									
									break;
								case "!=":
									var tmpValorSaida2 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorSaida != tmpValorSaida2);
									
									break;
								case "<":
									var tmpValorSaida3 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorSaida < tmpValorSaida3);
									
									break;
								case "<=":
									var tmpValorSaida4 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorSaida <= tmpValorSaida4);
									
									break;
								case ">":
									var tmpValorSaida5 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorSaida > tmpValorSaida5);
									
									break;
								case ">=":
									var tmpValorSaida6 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorSaida >= tmpValorSaida6);
									
									break;
							}
						}
					}
					// ValorUnitarioEntrada repeats the nullable decimal pattern. Each clause again
					// gets its own local, so deferred execution keeps the value that was read at
					// this point.
					foreach (var expression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorUnitarioEntrada" || e.Value.ToString() == "0")))
					{
						filterIndex = filter.Expressions.IndexOf(expression);
						if (filterIndex + 2 >= filter.Expressions.Count)
							continue;

						if (filter.Expressions[filterIndex + 1].Name == "Operator" && filter.Expressions[filterIndex + 2].Name == "Value")
						{
							tmpOperator = filter.Expressions[filterIndex + 1].Value.ToString();
							tmpValue = filter.Expressions[filterIndex + 2].Value;

							if (tmpValue.IsNullOrEmpty())
								continue;

							switch (tmpOperator)
							{
								case "==":
									var tmpValorUnitarioEntrada1 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioEntrada == tmpValorUnitarioEntrada1);
									
									break;
								case "!=":
									var tmpValorUnitarioEntrada2 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioEntrada != tmpValorUnitarioEntrada2);
									
									break;
								case "<":
									var tmpValorUnitarioEntrada3 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioEntrada < tmpValorUnitarioEntrada3);
									
									break;
								case "<=":
									var tmpValorUnitarioEntrada4 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioEntrada <= tmpValorUnitarioEntrada4);
									
									break;
								case ">":
									var tmpValorUnitarioEntrada5 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioEntrada > tmpValorUnitarioEntrada5);
									
									break;
								case ">=":
									var tmpValorUnitarioEntrada6 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioEntrada >= tmpValorUnitarioEntrada6);
									
									break;
							}
						}
					}
					// ValorUnitarioSaida is the last of the nullable decimal fields, with the same
					// triple layout, guards and operators.
					foreach (var expression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorUnitarioSaida" || e.Value.ToString() == "0")))
					{
						filterIndex = filter.Expressions.IndexOf(expression);
						if (filterIndex + 2 >= filter.Expressions.Count)
							continue;

						if (filter.Expressions[filterIndex + 1].Name == "Operator" && filter.Expressions[filterIndex + 2].Name == "Value")
						{
							tmpOperator = filter.Expressions[filterIndex + 1].Value.ToString();
							tmpValue = filter.Expressions[filterIndex + 2].Value;

							if (tmpValue.IsNullOrEmpty())
								continue;

							switch (tmpOperator)
							{
								case "==":
									var tmpValorUnitarioSaida1 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioSaida == tmpValorUnitarioSaida1);
									
									break;
								case "!=":
									var tmpValorUnitarioSaida2 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioSaida != tmpValorUnitarioSaida2);
									
									break;
								case "<":
									var tmpValorUnitarioSaida3 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioSaida < tmpValorUnitarioSaida3);
									
									break;
								case "<=":
									var tmpValorUnitarioSaida4 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioSaida <= tmpValorUnitarioSaida4);
									
									break;
								case ">":
									var tmpValorUnitarioSaida5 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioSaida > tmpValorUnitarioSaida5);
									
									break;
								case ">=":
									var tmpValorUnitarioSaida6 = (decimal?)tmpValue;
									query = query.Where(r => r.ValorUnitarioSaida >= tmpValorUnitarioSaida6);
									
									break;
							}
						}
					}
					// TipoMovimento is compared as a byte, so the Value must be a boxed byte. A
					// boxed int such as 2 throws InvalidCastException even though the number fits
					// in a byte.
					foreach (var expression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TipoMovimento" || e.Value.ToString() == "1")))
					{
						filterIndex = filter.Expressions.IndexOf(expression);
						if (filterIndex + 2 >= filter.Expressions.Count)
							continue;

						if (filter.Expressions[filterIndex + 1].Name == "Operator" && filter.Expressions[filterIndex + 2].Name == "Value")
						{
							tmpOperator = filter.Expressions[filterIndex + 1].Value.ToString();
							tmpValue = filter.Expressions[filterIndex + 2].Value;

							if (tmpValue.IsNullOrEmpty())
								continue;

							switch (tmpOperator)
							{
								case "==":
									var tmpTipoMovimento1 = (byte)tmpValue;
									query = query.Where(r => r.TipoMovimento == tmpTipoMovimento1);
									
									break;
								case "!=":
									var tmpTipoMovimento2 = (byte)tmpValue;
									query = query.Where(r => r.TipoMovimento != tmpTipoMovimento2);
									
									break;
								case "<":
									var tmpTipoMovimento3 = (byte)tmpValue;
									query = query.Where(r => r.TipoMovimento < tmpTipoMovimento3);
									
									break;
								case "<=":
									var tmpTipoMovimento4 = (byte)tmpValue;
									query = query.Where(r => r.TipoMovimento <= tmpTipoMovimento4);
									
									break;
								case ">":
									var tmpTipoMovimento5 = (byte)tmpValue;
									query = query.Where(r => r.TipoMovimento > tmpTipoMovimento5);
									
									break;
								case ">=":
									var tmpTipoMovimento6 = (byte)tmpValue;
									query = query.Where(r => r.TipoMovimento >= tmpTipoMovimento6);
									
									break;
							}
						}
					}
					// PeriodoAte supports only equality and inequality. Ordering operators such as
					// < or >= are absent from this switch, so they add no clause for this field.
					foreach (var expression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoAte" || e.Value.ToString() == "null")))
					{
						filterIndex = filter.Expressions.IndexOf(expression);
						if (filterIndex + 2 >= filter.Expressions.Count)
							continue;

						if (filter.Expressions[filterIndex + 1].Name == "Operator" && filter.Expressions[filterIndex + 2].Name == "Value")
						{
							tmpOperator = filter.Expressions[filterIndex + 1].Value.ToString();
							tmpValue = filter.Expressions[filterIndex + 2].Value;

							if (tmpValue.IsNullOrEmpty())
								continue;

							switch (tmpOperator)
							{
								case "==":
									// The Value must hold a boxed DateTime. Equality compares the
									// full value including time of day, so 2 March at midnight
									// does not match a row holding 2 March at noon.
									var tmpPeriodoAte1 = (DateTime?)tmpValue;
									query = query.Where(r => r.PeriodoAte == tmpPeriodoAte1);
									
									break;
								case "!=":
									var tmpPeriodoAte2 = (DateTime?)tmpValue;
									query = query.Where(r => r.PeriodoAte != tmpPeriodoAte2);
									
									break;
							}
						}
					}
					// PeriodoDe mirrors PeriodoAte: only == and != add a clause, and the Value is
					// unboxed as DateTime?.
					foreach (var expression in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoDe" || e.Value.ToString() == "null")))
					{
						filterIndex = filter.Expressions.IndexOf(expression);
						if (filterIndex + 2 >= filter.Expressions.Count)
							continue;

						if (filter.Expressions[filterIndex + 1].Name == "Operator" && filter.Expressions[filterIndex + 2].Name == "Value")
						{
							tmpOperator = filter.Expressions[filterIndex + 1].Value.ToString();
							tmpValue = filter.Expressions[filterIndex + 2].Value;

							if (tmpValue.IsNullOrEmpty())
								continue;

							switch (tmpOperator)
							{
								case "==":
									var tmpPeriodoDe1 = (DateTime?)tmpValue;
									query = query.Where(r => r.PeriodoDe == tmpPeriodoDe1);
									
									break;
								case "!=":
									var tmpPeriodoDe2 = (DateTime?)tmpValue;
									// Any Field name not matched by one of these loops adds no
									// condition, whatever its Operator and Value.
									query = query.Where(r => r.PeriodoDe != tmpPeriodoDe2);
									
									break;
							}
						}
					}
				}
			}

			#endregion
		}
	}
}
