/*
 * Narrows an IQueryable of StkRomaneioItemDetalhe rows by adding Where clauses built from a
 * generic search description. Each EntitySearch aimed at this entity holds a flat list of
 * expressions, in which a Field entry is followed by an Operator entry and then a Value entry. The
 * single private method scans that list once per filterable property. For each triple it finds, it
 * unboxes the value to the property's type and replaces the caller's query through the ref
 * parameter. Every clause is ANDed onto the ones before it, and nothing is evaluated here because
 * the query stays deferred until the caller enumerates it. Numeric and key properties accept the
 * six comparison operators, the two period dates accept only equality and inequality, and text
 * properties accept equality, inequality and SQL-style Like patterns rewritten as Contains,
 * StartsWith or EndsWith.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Transactions;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Framework.BV;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
	public partial class ConsultaHistoricoMovProdutoDomainService : DomainService, IDataServiceContext
	{
		#region SETS

		#region SetStkRomaneioItemDetalheBusinessFilter

		/// <summary>
		/// Define os filtros padrões da consulta StkRomaneioItemDetalhe.
		/// </summary>
		/// <param name="query">A query que será executada.</param>
		/// <param name="entitySearchList">Os filtros que serão aplicados.</param>
		[Ignore()]
		private void SetStkRomaneioItemDetalheBusinessFilter(ref IQueryable<StkRomaneioItemDetalhe> query, List<EntitySearch> entitySearchList)
		{
			// An empty search list leaves the query exactly as the caller passed it, and the
			// method returns without composing anything. Otherwise only entries whose EntityName
			// is StkRomaneioItemDetalhe are read, so searches in the same list that target other
			// entities are ignored here.
			if (entitySearchList.Count > 0)
			{
				// Scratch state shared by every property block below. iCount holds the position of
				// the current Field entry, and the next two locals hold its operator text and raw
				// value. Each block overwrites all three before reading them, so nothing carries
				// over from one property to the next.
				int iCount;
				
				string strOperator;
					
				// Kept as object because the runtime type of the boxed value decides which
				// unboxing cast succeeds in each switch case.
				object objValue;
				
				// Several EntitySearch entries may target this entity. Each one is processed in
				// turn and all their clauses pile onto the same query, so two searches that each
				// carry an Ano condition both apply.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemDetalhe"))
				{
					
					#region IndexOf|0 - Ano
					
					// Each property gets its own pass over the expression list, picking up every
					// Field entry for that property. Repeated Field entries for one property each
					// add a clause, so Ano >= 2020 followed by Ano <= 2022 keeps only rows with
					// Ano from 2020 to 2022 inclusive.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Ano" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						// IndexOf recovers the Field entry's position, which the filtered foreach
						// does not supply, so that the Operator and Value entries after it can be
						// read by index.
						iCount = entitySearch.Expressions.IndexOf(item);
						
						// Guards against a Field entry near the end of the list. With five
						// expressions, a Field at position 2 reads positions 3 and 4 (2 + 2 < 5),
						// while a Field at position 3 would need position 5, so it is skipped
						// without error.
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							// The triple is honoured only when the very next entry is named
							// Operator and the one after it is named Value. Any other layout, such
							// as a Field followed directly by a Value, adds no clause.
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								// The operator entry is turned into text so the switch can match
								// it, for example ">=".
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								// The raw boxed value is kept untouched; its runtime type must
								// match the cast in whichever case the operator selects.
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								// When IsNullOrEmpty reports true for the value, continue jumps to
								// the next Field entry for Ano, so this triple adds no condition
								// and any later Ano triples are still examined.
								if (objValue.IsNullOrEmpty()) continue;
								
								// Only the six comparison operators are recognised for Ano. Any
								// other operator text, such as Like, matches no case and leaves
								// the query unchanged.
								switch (strOperator)
								{
								case "==":
									// The cast unboxes into int?, which accepts a boxed int; a
									// value boxed as long or decimal throws InvalidCastException
									// here. Copying into a local declared inside the loop body
									// also gives the lambda its own captured value, whereas
									// capturing objValue directly would see later reassignments
									// when the deferred query finally runs.
									int? tmpAno1 = (int?)objValue;
									// Where only composes the query here and does not run it;
									// assigning back to the ref parameter is what makes the
									// narrowed query visible to the caller.
									query = query.Where(r => r.Ano == tmpAno1);
									break;
								case "!=":
									int? tmpAno2 = (int?)objValue;
									query = query.Where(r => r.Ano != tmpAno2);
									break;
								case "<":
									int? tmpAno3 = (int?)objValue;
									// Ano < 2021, for example, keeps rows whose Ano is 2020 or
									// lower and drops rows with 2021.
									query = query.Where(r => r.Ano < tmpAno3);
									break;
								case "<=":
									int? tmpAno4 = (int?)objValue;
									query = query.Where(r => r.Ano <= tmpAno4);
									break;
								case ">":
									int? tmpAno5 = (int?)objValue;
									query = query.Where(r => r.Ano > tmpAno5);
									break;
								case ">=":
									int? tmpAno6 = (int?)objValue;
									query = query.Where(r => r.Ano >= tmpAno6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|0 - Ano
					
					#region IndexOf|1 - Coo
					
					// Coo is read with the same Field/Operator/Value layout as Ano and also
					// unboxes into int?. A search such as Coo > 100 adds r.Coo > 100 on top of any
					// Ano clauses already composed.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Coo" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						// Same end-of-list guard: the Field entry needs both an Operator entry and
						// a Value entry after it inside the list.
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								// Skipping an empty value abandons only this Coo triple; other Coo
								// Field entries in the same search are still examined by the
								// enclosing loop.
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// Each of the six Coo branches declares its own typed local,
									// so every lambda captures a separate variable rather than one
									// shared across cases.
									int? tmpCoo1 = (int?)objValue;
									query = query.Where(r => r.Coo == tmpCoo1);
									break;
								case "!=":
									int? tmpCoo2 = (int?)objValue;
									query = query.Where(r => r.Coo != tmpCoo2);
									break;
								case "<":
									int? tmpCoo3 = (int?)objValue;
									// Coo < 500 keeps rows whose Coo is 499 or lower; <= 500 would
									// also keep 500.
									query = query.Where(r => r.Coo < tmpCoo3);
									break;
								case "<=":
									int? tmpCoo4 = (int?)objValue;
									query = query.Where(r => r.Coo <= tmpCoo4);
									break;
								case ">":
									int? tmpCoo5 = (int?)objValue;
									query = query.Where(r => r.Coo > tmpCoo5);
									break;
								case ">=":
									int? tmpCoo6 = (int?)objValue;
									query = query.Where(r => r.Coo >= tmpCoo6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|1 - Coo
					
					#region IndexOf|2 - Dia
					
					// Dia follows the int? handling of Ano and Coo. Combining Dia with Mes and Ano
					// conditions requires all three to hold on the same row, since every clause is
					// ANDed.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Dia" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// A boxed int is needed here too; a value sent as the string
									// "15" does not unbox into int? and throws
									// InvalidCastException.
									int? tmpDia1 = (int?)objValue;
									query = query.Where(r => r.Dia == tmpDia1);
									break;
								case "!=":
									int? tmpDia2 = (int?)objValue;
									query = query.Where(r => r.Dia != tmpDia2);
									break;
								case "<":
									int? tmpDia3 = (int?)objValue;
									query = query.Where(r => r.Dia < tmpDia3);
									break;
								case "<=":
									int? tmpDia4 = (int?)objValue;
									// Dia <= 10 from one triple and Dia >= 1 from another keep
									// rows whose Dia lies between 1 and 10 inclusive.
									query = query.Where(r => r.Dia <= tmpDia4);
									break;
								case ">":
									int? tmpDia5 = (int?)objValue;
									query = query.Where(r => r.Dia > tmpDia5);
									break;
								case ">=":
									int? tmpDia6 = (int?)objValue;
									query = query.Where(r => r.Dia >= tmpDia6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|2 - Dia
					
					#region IndexOf|3 - IdStkRomaneioItemDetalhe
					
					// This key filter unboxes into a non-nullable long, unlike the int? filters
					// above, so the Value entry must carry a boxed long. A boxed int such as 42
					// fails the cast even though the number fits in a long.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStkRomaneioItemDetalhe" || e.Value.ToString() == "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// All six comparison operators apply to the key, so a caller can
								// request a window such as IdStkRomaneioItemDetalhe > 1000
								// together with < 2000.
								switch (strOperator)
								{
								case "==":
									// Equality narrows the result to the row or rows carrying that
									// identifier, while != removes them and leaves everything
									// else.
									long tmpIdStkRomaneioItemDetalhe1 = (long)objValue;
									query = query.Where(r => r.IdStkRomaneioItemDetalhe == tmpIdStkRomaneioItemDetalhe1);
									break;
								case "!=":
									long tmpIdStkRomaneioItemDetalhe2 = (long)objValue;
									query = query.Where(r => r.IdStkRomaneioItemDetalhe != tmpIdStkRomaneioItemDetalhe2);
									break;
								case "<":
									long tmpIdStkRomaneioItemDetalhe3 = (long)objValue;
									query = query.Where(r => r.IdStkRomaneioItemDetalhe < tmpIdStkRomaneioItemDetalhe3);
									break;
								case "<=":
									long tmpIdStkRomaneioItemDetalhe4 = (long)objValue;
									query = query.Where(r => r.IdStkRomaneioItemDetalhe <= tmpIdStkRomaneioItemDetalhe4);
									break;
								case ">":
									long tmpIdStkRomaneioItemDetalhe5 = (long)objValue;
									query = query.Where(r => r.IdStkRomaneioItemDetalhe > tmpIdStkRomaneioItemDetalhe5);
									break;
								case ">=":
									long tmpIdStkRomaneioItemDetalhe6 = (long)objValue;
									query = query.Where(r => r.IdStkRomaneioItemDetalhe >= tmpIdStkRomaneioItemDetalhe6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|3 - IdStkRomaneioItemDetalhe
					
					#region IndexOf|4 - Mes
					
					// Mes uses the same int? handling. Mes >= 3 and Mes <= 5 in one search give
					// the inclusive range 3 to 5 through two separate clauses.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Mes" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// The cast requires a boxed int; a boxed byte or short is not
									// widened automatically and throws InvalidCastException.
									int? tmpMes1 = (int?)objValue;
									query = query.Where(r => r.Mes == tmpMes1);
									break;
								case "!=":
									int? tmpMes2 = (int?)objValue;
									query = query.Where(r => r.Mes != tmpMes2);
									break;
								case "<":
									int? tmpMes3 = (int?)objValue;
									query = query.Where(r => r.Mes < tmpMes3);
									break;
								case "<=":
									int? tmpMes4 = (int?)objValue;
									query = query.Where(r => r.Mes <= tmpMes4);
									break;
								case ">":
									int? tmpMes5 = (int?)objValue;
									query = query.Where(r => r.Mes > tmpMes5);
									break;
								case ">=":
									int? tmpMes6 = (int?)objValue;
									query = query.Where(r => r.Mes >= tmpMes6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|4 - Mes
					
					#region IndexOf|5 - PeriodoAte
					
					// PeriodoAte takes DateTime? values and supports equality tests only. An
					// operator such as >= falls through the switch and adds nothing, so a date
					// range cannot be expressed through this property here.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoAte" || e.Value.ToString() == "null")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Only == and != are handled for this date; any other operator
								// text leaves the query as it was.
								switch (strOperator)
								{
								case "==":
									// The expression compares complete DateTime values with the
									// time of day included, so a value at midnight and one at a
									// quarter past eight on the same day are different values.
									System.DateTime? tmpPeriodoAte1 = (System.DateTime?)objValue;
									query = query.Where(r => r.PeriodoAte == tmpPeriodoAte1);
									break;
								case "!=":
									// != keeps every row whose PeriodoAte differs from the given
									// instant, including rows that differ only in time of day.
									System.DateTime? tmpPeriodoAte2 = (System.DateTime?)objValue;
									query = query.Where(r => r.PeriodoAte != tmpPeriodoAte2);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|5 - PeriodoAte
					
					#region IndexOf|6 - PeriodoDe
					
					// PeriodoDe mirrors PeriodoAte: a DateTime? value, with only == and !=
					// recognised.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoDe" || e.Value.ToString() == "null")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Comparison operators such as < or > are not among the cases, so
								// a triple using them is read and then dropped without any clause.
								switch (strOperator)
								{
								case "==":
									// The Value entry must hold a boxed DateTime; a date sent as
									// text does not unbox and throws InvalidCastException.
									System.DateTime? tmpPeriodoDe1 = (System.DateTime?)objValue;
									query = query.Where(r => r.PeriodoDe == tmpPeriodoDe1);
									break;
								case "!=":
									System.DateTime? tmpPeriodoDe2 = (System.DateTime?)objValue;
									query = query.Where(r => r.PeriodoDe != tmpPeriodoDe2);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|6 - PeriodoDe
					
					#region IndexOf|7 - QtdeEntrada
					
					// QtdeEntrada is compared as a plain, non-nullable decimal, so the Value entry
					// must be a boxed decimal. A boxed int 5 or a boxed double 5.0 fails the
					// unboxing cast.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEntrada" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// Decimal equality ignores trailing zeros, so a search for
									// 2.50 matches a stored 2.5.
									decimal tmpQtdeEntrada1 = (decimal)objValue;
									query = query.Where(r => r.QtdeEntrada == tmpQtdeEntrada1);
									break;
								case "!=":
									decimal tmpQtdeEntrada2 = (decimal)objValue;
									query = query.Where(r => r.QtdeEntrada != tmpQtdeEntrada2);
									break;
								case "<":
									// QtdeEntrada < 10 keeps rows whose quantity is below 10, so a
									// row with exactly 10 is excluded; <= 10 would include it.
									decimal tmpQtdeEntrada3 = (decimal)objValue;
									query = query.Where(r => r.QtdeEntrada < tmpQtdeEntrada3);
									break;
								case "<=":
									decimal tmpQtdeEntrada4 = (decimal)objValue;
									query = query.Where(r => r.QtdeEntrada <= tmpQtdeEntrada4);
									break;
								case ">":
									decimal tmpQtdeEntrada5 = (decimal)objValue;
									query = query.Where(r => r.QtdeEntrada > tmpQtdeEntrada5);
									break;
								case ">=":
									decimal tmpQtdeEntrada6 = (decimal)objValue;
									query = query.Where(r => r.QtdeEntrada >= tmpQtdeEntrada6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|7 - QtdeEntrada
					
					#region IndexOf|8 - QtdeSaida
					
					// QtdeSaida uses the same non-nullable decimal unboxing as QtdeEntrada and the
					// full set of six comparison operators.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeSaida" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// Unboxing into decimal needs an actual boxed decimal; the
									// captured copy is then a plain value, so each lambda compares
									// against a fixed number.
									decimal tmpQtdeSaida1 = (decimal)objValue;
									query = query.Where(r => r.QtdeSaida == tmpQtdeSaida1);
									break;
								case "!=":
									decimal tmpQtdeSaida2 = (decimal)objValue;
									query = query.Where(r => r.QtdeSaida != tmpQtdeSaida2);
									break;
								case "<":
									decimal tmpQtdeSaida3 = (decimal)objValue;
									query = query.Where(r => r.QtdeSaida < tmpQtdeSaida3);
									break;
								case "<=":
									decimal tmpQtdeSaida4 = (decimal)objValue;
									query = query.Where(r => r.QtdeSaida <= tmpQtdeSaida4);
									break;
								case ">":
									decimal tmpQtdeSaida5 = (decimal)objValue;
									// QtdeSaida > 0 keeps rows with a positive QtdeSaida and drops
									// rows holding zero or a negative amount.
									query = query.Where(r => r.QtdeSaida > tmpQtdeSaida5);
									break;
								case ">=":
									decimal tmpQtdeSaida6 = (decimal)objValue;
									query = query.Where(r => r.QtdeSaida >= tmpQtdeSaida6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|8 - QtdeSaida
					
					#region IndexOf|9 - TipoMovimento
					
					// TipoMovimento unboxes into byte, the narrowest type in this method. The
					// Value entry must be a boxed byte, and a boxed int such as 1 throws
					// InvalidCastException even though it fits in a byte.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TipoMovimento" || e.Value.ToString() == "1")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// Equality picks out one TipoMovimento code, for example == 2.
									// The range operators compare the numeric code, so >= 2 keeps
									// codes 2 through 255.
									byte tmpTipoMovimento1 = (byte)objValue;
									query = query.Where(r => r.TipoMovimento == tmpTipoMovimento1);
									break;
								case "!=":
									byte tmpTipoMovimento2 = (byte)objValue;
									query = query.Where(r => r.TipoMovimento != tmpTipoMovimento2);
									break;
								case "<":
									byte tmpTipoMovimento3 = (byte)objValue;
									query = query.Where(r => r.TipoMovimento < tmpTipoMovimento3);
									break;
								case "<=":
									byte tmpTipoMovimento4 = (byte)objValue;
									query = query.Where(r => r.TipoMovimento <= tmpTipoMovimento4);
									break;
								case ">":
									byte tmpTipoMovimento5 = (byte)objValue;
									query = query.Where(r => r.TipoMovimento > tmpTipoMovimento5);
									break;
								case ">=":
									byte tmpTipoMovimento6 = (byte)objValue;
									query = query.Where(r => r.TipoMovimento >= tmpTipoMovimento6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|9 - TipoMovimento
					
					#region IndexOf|10 - ValorEntrada
					
					// ValorEntrada, unlike the quantity fields, unboxes into decimal?, but a boxed
					// decimal is still what the Value entry must carry.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorEntrada" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// Nullable decimal unboxing accepts a boxed decimal such as
									// 150.00, and the lifted comparison operators then apply to
									// the nullable property.
									decimal? tmpValorEntrada1 = (decimal?)objValue;
									query = query.Where(r => r.ValorEntrada == tmpValorEntrada1);
									break;
								case "!=":
									decimal? tmpValorEntrada2 = (decimal?)objValue;
									query = query.Where(r => r.ValorEntrada != tmpValorEntrada2);
									break;
								case "<":
									decimal? tmpValorEntrada3 = (decimal?)objValue;
									query = query.Where(r => r.ValorEntrada < tmpValorEntrada3);
									break;
								case "<=":
									decimal? tmpValorEntrada4 = (decimal?)objValue;
									query = query.Where(r => r.ValorEntrada <= tmpValorEntrada4);
									break;
								case ">":
									decimal? tmpValorEntrada5 = (decimal?)objValue;
									// ValorEntrada > 150 together with ValorEntrada <= 300 in the
									// same search keeps values above 150 up to and including 300.
									query = query.Where(r => r.ValorEntrada > tmpValorEntrada5);
									break;
								case ">=":
									decimal? tmpValorEntrada6 = (decimal?)objValue;
									query = query.Where(r => r.ValorEntrada >= tmpValorEntrada6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|10 - ValorEntrada
					
					#region IndexOf|11 - ValorSaida
					
					// Same decimal? handling as ValorEntrada, with the six comparison operators.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorSaida" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// A second ValorSaida triple adds another clause instead of
									// replacing this one, so == 10 followed by == 20 in one search
									// leaves no rows.
									decimal? tmpValorSaida1 = (decimal?)objValue;
									query = query.Where(r => r.ValorSaida == tmpValorSaida1);
									break;
								case "!=":
									decimal? tmpValorSaida2 = (decimal?)objValue;
									query = query.Where(r => r.ValorSaida != tmpValorSaida2);
									break;
								case "<":
									decimal? tmpValorSaida3 = (decimal?)objValue;
									query = query.Where(r => r.ValorSaida < tmpValorSaida3);
									break;
								case "<=":
									decimal? tmpValorSaida4 = (decimal?)objValue;
									query = query.Where(r => r.ValorSaida <= tmpValorSaida4);
									break;
								case ">":
									decimal? tmpValorSaida5 = (decimal?)objValue;
									query = query.Where(r => r.ValorSaida > tmpValorSaida5);
									break;
								case ">=":
									decimal? tmpValorSaida6 = (decimal?)objValue;
									query = query.Where(r => r.ValorSaida >= tmpValorSaida6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|11 - ValorSaida
					
					#region IndexOf|12 - ValorUnitarioEntrada
					
					// ValorUnitarioEntrada is another decimal? property handled with the standard
					// comparison set.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorUnitarioEntrada" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// The values compare as decimals, so 1.1 and 1.10 are equal
									// while 1.1 and 1.099 are not.
									decimal? tmpValorUnitarioEntrada1 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioEntrada == tmpValorUnitarioEntrada1);
									break;
								case "!=":
									decimal? tmpValorUnitarioEntrada2 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioEntrada != tmpValorUnitarioEntrada2);
									break;
								case "<":
									decimal? tmpValorUnitarioEntrada3 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioEntrada < tmpValorUnitarioEntrada3);
									break;
								case "<=":
									decimal? tmpValorUnitarioEntrada4 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioEntrada <= tmpValorUnitarioEntrada4);
									break;
								case ">":
									decimal? tmpValorUnitarioEntrada5 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioEntrada > tmpValorUnitarioEntrada5);
									break;
								case ">=":
									decimal? tmpValorUnitarioEntrada6 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioEntrada >= tmpValorUnitarioEntrada6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|12 - ValorUnitarioEntrada
					
					#region IndexOf|13 - ValorUnitarioSaida
					
					// ValorUnitarioSaida ends the numeric group; from the next block on, the text
					// properties add Like handling before their switch.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorUnitarioSaida" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// As with the other decimal? filters, a boxed double such as
									// 3.5 fails this cast, so callers must send a boxed decimal.
									decimal? tmpValorUnitarioSaida1 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioSaida == tmpValorUnitarioSaida1);
									break;
								case "!=":
									decimal? tmpValorUnitarioSaida2 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioSaida != tmpValorUnitarioSaida2);
									break;
								case "<":
									decimal? tmpValorUnitarioSaida3 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioSaida < tmpValorUnitarioSaida3);
									break;
								case "<=":
									decimal? tmpValorUnitarioSaida4 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioSaida <= tmpValorUnitarioSaida4);
									break;
								case ">":
									decimal? tmpValorUnitarioSaida5 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioSaida > tmpValorUnitarioSaida5);
									break;
								case ">=":
									decimal? tmpValorUnitarioSaida6 = (decimal?)objValue;
									query = query.Where(r => r.ValorUnitarioSaida >= tmpValorUnitarioSaida6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|13 - ValorUnitarioSaida
					
					#region IndexOf|14 - CodAtributo01
					
					// Text filter for CodAtributo01. It accepts == and !=, plus a Like operator
					// whose percent signs are turned into a Contains, StartsWith or EndsWith call
					// before the switch runs. Contains, StartsWith and EndsWith sent directly as
					// operator text also reach the switch, with the value used exactly as given.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo01" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								// The empty check runs before the Like rewrite, so an empty
								// pattern never reaches the percent handling.
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									// ToString turns the pattern into text whatever type was
									// boxed, and after the rewrite objValue holds that string, so
									// the string casts in the Contains, StartsWith and EndsWith
									// cases succeed for any rewritten Like.
									string cValue = objValue.ToString();
									// A pattern for which both Right(1) and Left(1) yield a
									// percent sign, such as %AZ%, becomes Contains with AZ.
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										// Replace removes every percent sign, leaving the plain
										// text for the String method chosen below.
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										// A leading percent only, as in %AZ, becomes EndsWith AZ,
										// so the stored code must finish with that text.
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										// Every other pattern lands here, including a trailing
										// percent such as AZ% and a pattern with no percent at
										// all; both become StartsWith AZ.
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									// The rewritten text replaces the local value so the cases
									// below receive it without percent signs; only the local
									// copies change, not the entries in the expression list.
									objValue = cValue;
								}
								
								// Text filters recognise five operator strings. Comparison
								// operators such as < are not handled for strings and add no
								// clause.
								switch (strOperator)
								{
								case "==":
									// The == and != cases cast objValue directly, so the Value
									// entry must already be a string; a number sent for this code
									// throws InvalidCastException.
									string tmpCodAtributo011 = (string)objValue;
									query = query.Where(r => r.CodAtributo01 == tmpCodAtributo011);
									break;
								case "!=":
									string tmpCodAtributo012 = (string)objValue;
									query = query.Where(r => r.CodAtributo01 != tmpCodAtributo012);
									break;
								case "Contains":
									string tmpCodAtributo017 = (string)objValue;
									// Contains keeps rows whose CodAtributo01 includes the search
									// text at any position.
									query = query.Where(r => r.CodAtributo01.Contains(tmpCodAtributo017));
									break;
								case "StartsWith":
									string tmpCodAtributo018 = (string)objValue;
									// StartsWith receives the text produced either by a
									// trailing-percent pattern or by a Like pattern without any
									// percent sign.
									query = query.Where(r => r.CodAtributo01.StartsWith(tmpCodAtributo018));
									break;
								case "EndsWith":
									string tmpCodAtributo019 = (string)objValue;
									query = query.Where(r => r.CodAtributo01.EndsWith(tmpCodAtributo019));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|14 - CodAtributo01
					
					#region IndexOf|15 - CodAtributo02
					
					// CodAtributo02 reuses the text-filter layout of CodAtributo01 with its own
					// Field entries and its own clause.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo02" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									// Pattern AB% on this field: Right(1) yields a percent but
									// Left(1) does not, so neither the Contains test nor the
									// EndsWith test passes and the else branch produces StartsWith
									// AB.
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									// After this assignment objValue holds a string, whatever type
									// the Value entry originally carried.
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									// == and != compare the whole text; for partial matches the
									// caller sends Like with percent signs or one of the String
									// method names.
									string tmpCodAtributo021 = (string)objValue;
									query = query.Where(r => r.CodAtributo02 == tmpCodAtributo021);
									break;
								case "!=":
									string tmpCodAtributo022 = (string)objValue;
									query = query.Where(r => r.CodAtributo02 != tmpCodAtributo022);
									break;
								case "Contains":
									string tmpCodAtributo027 = (string)objValue;
									query = query.Where(r => r.CodAtributo02.Contains(tmpCodAtributo027));
									break;
								case "StartsWith":
									string tmpCodAtributo028 = (string)objValue;
									query = query.Where(r => r.CodAtributo02.StartsWith(tmpCodAtributo028));
									break;
								case "EndsWith":
									string tmpCodAtributo029 = (string)objValue;
									query = query.Where(r => r.CodAtributo02.EndsWith(tmpCodAtributo029));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|15 - CodAtributo02
					
					#region IndexOf|16 - CodAtributo03
					
					// CodAtributo03 is filtered the same way. A search can combine CodAtributo03
					// Like %X% with CodAtributo01 == Y, and both clauses must hold on the same
					// row.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo03" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										// For %X, only the leading-percent test holds, so Replace
										// leaves X and EndsWith is selected.
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpCodAtributo031 = (string)objValue;
									query = query.Where(r => r.CodAtributo03 == tmpCodAtributo031);
									break;
								case "!=":
									string tmpCodAtributo032 = (string)objValue;
									query = query.Where(r => r.CodAtributo03 != tmpCodAtributo032);
									break;
								case "Contains":
									string tmpCodAtributo037 = (string)objValue;
									// Contains, StartsWith and EndsWith here are the String
									// methods; inside an IQueryable they are left for the query
									// provider to evaluate or translate.
									query = query.Where(r => r.CodAtributo03.Contains(tmpCodAtributo037));
									break;
								case "StartsWith":
									string tmpCodAtributo038 = (string)objValue;
									query = query.Where(r => r.CodAtributo03.StartsWith(tmpCodAtributo038));
									break;
								case "EndsWith":
									string tmpCodAtributo039 = (string)objValue;
									query = query.Where(r => r.CodAtributo03.EndsWith(tmpCodAtributo039));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|16 - CodAtributo03
					
					#region IndexOf|17 - CodAtributo04
					
					// CodAtributo04 follows the same text handling as the CodAtributo filters
					// before it.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo04" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										// For %42 only the leading percent is present, so 42 must
										// appear at the end of CodAtributo04.
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpCodAtributo041 = (string)objValue;
									// Equality matches the search text exactly as sent; no
									// trimming or case change is applied to it before the clause
									// is built.
									query = query.Where(r => r.CodAtributo04 == tmpCodAtributo041);
									break;
								case "!=":
									string tmpCodAtributo042 = (string)objValue;
									query = query.Where(r => r.CodAtributo04 != tmpCodAtributo042);
									break;
								case "Contains":
									string tmpCodAtributo047 = (string)objValue;
									query = query.Where(r => r.CodAtributo04.Contains(tmpCodAtributo047));
									break;
								case "StartsWith":
									string tmpCodAtributo048 = (string)objValue;
									query = query.Where(r => r.CodAtributo04.StartsWith(tmpCodAtributo048));
									break;
								case "EndsWith":
									string tmpCodAtributo049 = (string)objValue;
									query = query.Where(r => r.CodAtributo04.EndsWith(tmpCodAtributo049));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|17 - CodAtributo04
					
					#region IndexOf|18 - CodAtributo05
					
					// CodAtributo05 again uses the five text operators and the percent rewrite.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo05" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										// Once the percent signs are stripped, the Contains branch
										// passes the inner text, so %5% becomes Contains 5.
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpCodAtributo051 = (string)objValue;
									query = query.Where(r => r.CodAtributo05 == tmpCodAtributo051);
									break;
								case "!=":
									string tmpCodAtributo052 = (string)objValue;
									// != removes rows whose CodAtributo05 equals the text and
									// keeps all others.
									query = query.Where(r => r.CodAtributo05 != tmpCodAtributo052);
									break;
								case "Contains":
									string tmpCodAtributo057 = (string)objValue;
									query = query.Where(r => r.CodAtributo05.Contains(tmpCodAtributo057));
									break;
								case "StartsWith":
									string tmpCodAtributo058 = (string)objValue;
									query = query.Where(r => r.CodAtributo05.StartsWith(tmpCodAtributo058));
									break;
								case "EndsWith":
									string tmpCodAtributo059 = (string)objValue;
									query = query.Where(r => r.CodAtributo05.EndsWith(tmpCodAtributo059));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|18 - CodAtributo05
					
					#region IndexOf|19 - CodAtributo06
					
					// Last of the CodAtributo filters; the Desc filters that follow use the same
					// Like rewrite.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodAtributo06" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										// A trailing-percent pattern such as ABC% arrives here and
										// turns into StartsWith ABC.
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpCodAtributo061 = (string)objValue;
									query = query.Where(r => r.CodAtributo06 == tmpCodAtributo061);
									break;
								case "!=":
									string tmpCodAtributo062 = (string)objValue;
									query = query.Where(r => r.CodAtributo06 != tmpCodAtributo062);
									break;
								case "Contains":
									string tmpCodAtributo067 = (string)objValue;
									// A rewritten %ABC% pattern reaches this case as Contains ABC.
									query = query.Where(r => r.CodAtributo06.Contains(tmpCodAtributo067));
									break;
								case "StartsWith":
									string tmpCodAtributo068 = (string)objValue;
									query = query.Where(r => r.CodAtributo06.StartsWith(tmpCodAtributo068));
									break;
								case "EndsWith":
									string tmpCodAtributo069 = (string)objValue;
									query = query.Where(r => r.CodAtributo06.EndsWith(tmpCodAtributo069));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|19 - CodAtributo06
					
					#region IndexOf|20 - DescAtributo01
					
					// DescAtributo01 begins the text filters on the Desc properties, using the
					// same five operators and Like rewrite as the codes.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo01" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									// The pattern becomes text first so the percent tests and
									// Replace can run on it whatever the Value entry held.
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributo011 = (string)objValue;
									// == keeps only rows whose DescAtributo01 matches the whole
									// search text, so a fragment of the text needs Like instead.
									query = query.Where(r => r.DescAtributo01 == tmpDescAtributo011);
									break;
								case "!=":
									string tmpDescAtributo012 = (string)objValue;
									query = query.Where(r => r.DescAtributo01 != tmpDescAtributo012);
									break;
								case "Contains":
									string tmpDescAtributo017 = (string)objValue;
									// A search for Like %red% reaches this case and keeps rows
									// whose DescAtributo01 contains red anywhere.
									query = query.Where(r => r.DescAtributo01.Contains(tmpDescAtributo017));
									break;
								case "StartsWith":
									string tmpDescAtributo018 = (string)objValue;
									query = query.Where(r => r.DescAtributo01.StartsWith(tmpDescAtributo018));
									break;
								case "EndsWith":
									string tmpDescAtributo019 = (string)objValue;
									query = query.Where(r => r.DescAtributo01.EndsWith(tmpDescAtributo019));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|20 - DescAtributo01
					
					#region IndexOf|21 - DescAtributo02
					
					// DescAtributo02 is filtered exactly like DescAtributo01, with its own Field
					// entries.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo02" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									// Both ends must carry a percent sign for Contains; a pattern
									// with only one of them falls to the EndsWith or StartsWith
									// branch below.
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributo021 = (string)objValue;
									query = query.Where(r => r.DescAtributo02 == tmpDescAtributo021);
									break;
								case "!=":
									string tmpDescAtributo022 = (string)objValue;
									query = query.Where(r => r.DescAtributo02 != tmpDescAtributo022);
									break;
								case "Contains":
									string tmpDescAtributo027 = (string)objValue;
									query = query.Where(r => r.DescAtributo02.Contains(tmpDescAtributo027));
									break;
								case "StartsWith":
									string tmpDescAtributo028 = (string)objValue;
									// Prefix search on DescAtributo02, reached from a
									// trailing-percent Like or a pattern without percent signs.
									query = query.Where(r => r.DescAtributo02.StartsWith(tmpDescAtributo028));
									break;
								case "EndsWith":
									string tmpDescAtributo029 = (string)objValue;
									query = query.Where(r => r.DescAtributo02.EndsWith(tmpDescAtributo029));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|21 - DescAtributo02
					
					#region IndexOf|22 - DescAtributo03
					
					// DescAtributo03 uses the same text-filter shape.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo03" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										// A leading percent alone yields EndsWith, so %box keeps
										// descriptions ending in box.
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									// A number sent as the Value for == throws
									// InvalidCastException here, because this cast does not
									// convert non-string values.
									string tmpDescAtributo031 = (string)objValue;
									query = query.Where(r => r.DescAtributo03 == tmpDescAtributo031);
									break;
								case "!=":
									string tmpDescAtributo032 = (string)objValue;
									query = query.Where(r => r.DescAtributo03 != tmpDescAtributo032);
									break;
								case "Contains":
									string tmpDescAtributo037 = (string)objValue;
									query = query.Where(r => r.DescAtributo03.Contains(tmpDescAtributo037));
									break;
								case "StartsWith":
									string tmpDescAtributo038 = (string)objValue;
									query = query.Where(r => r.DescAtributo03.StartsWith(tmpDescAtributo038));
									break;
								case "EndsWith":
									string tmpDescAtributo039 = (string)objValue;
									query = query.Where(r => r.DescAtributo03.EndsWith(tmpDescAtributo039));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|22 - DescAtributo03
					
					#region IndexOf|23 - DescAtributo04
					
					// DescAtributo04 follows the same text handling; its clauses combine with any
					// others by AND.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo04" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										// After stripping, the suffix text is stored back into
										// objValue so the EndsWith case below uses it.
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributo041 = (string)objValue;
									query = query.Where(r => r.DescAtributo04 == tmpDescAtributo041);
									break;
								case "!=":
									string tmpDescAtributo042 = (string)objValue;
									query = query.Where(r => r.DescAtributo04 != tmpDescAtributo042);
									break;
								case "Contains":
									string tmpDescAtributo047 = (string)objValue;
									// Contains matches the stripped text at any position inside
									// DescAtributo04.
									query = query.Where(r => r.DescAtributo04.Contains(tmpDescAtributo047));
									break;
								case "StartsWith":
									string tmpDescAtributo048 = (string)objValue;
									query = query.Where(r => r.DescAtributo04.StartsWith(tmpDescAtributo048));
									break;
								case "EndsWith":
									string tmpDescAtributo049 = (string)objValue;
									query = query.Where(r => r.DescAtributo04.EndsWith(tmpDescAtributo049));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|23 - DescAtributo04
					
					#region IndexOf|24 - DescAtributo05
					
					// DescAtributo05 is handled with the same five text operators.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo05" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										// Only a pattern with a percent at both ends reaches this
										// branch, making the match position-independent.
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributo051 = (string)objValue;
									query = query.Where(r => r.DescAtributo05 == tmpDescAtributo051);
									break;
								case "!=":
									string tmpDescAtributo052 = (string)objValue;
									// != on DescAtributo05 keeps every row whose description
									// differs from the whole search text.
									query = query.Where(r => r.DescAtributo05 != tmpDescAtributo052);
									break;
								case "Contains":
									string tmpDescAtributo057 = (string)objValue;
									query = query.Where(r => r.DescAtributo05.Contains(tmpDescAtributo057));
									break;
								case "StartsWith":
									string tmpDescAtributo058 = (string)objValue;
									query = query.Where(r => r.DescAtributo05.StartsWith(tmpDescAtributo058));
									break;
								case "EndsWith":
									string tmpDescAtributo059 = (string)objValue;
									query = query.Where(r => r.DescAtributo05.EndsWith(tmpDescAtributo059));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|24 - DescAtributo05
					
					#region IndexOf|25 - DescAtributo06
					
					// DescAtributo06 closes the DescAtributo group with the same text handling.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo06" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										// Leading percent only selects a suffix match on
										// DescAtributo06.
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributo061 = (string)objValue;
									query = query.Where(r => r.DescAtributo06 == tmpDescAtributo061);
									break;
								case "!=":
									string tmpDescAtributo062 = (string)objValue;
									query = query.Where(r => r.DescAtributo06 != tmpDescAtributo062);
									break;
								case "Contains":
									string tmpDescAtributo067 = (string)objValue;
									query = query.Where(r => r.DescAtributo06.Contains(tmpDescAtributo067));
									break;
								case "StartsWith":
									string tmpDescAtributo068 = (string)objValue;
									// Prefix match on DescAtributo06 after the Like rewrite, or
									// from StartsWith sent directly with its text unchanged.
									query = query.Where(r => r.DescAtributo06.StartsWith(tmpDescAtributo068));
									break;
								case "EndsWith":
									string tmpDescAtributo069 = (string)objValue;
									query = query.Where(r => r.DescAtributo06.EndsWith(tmpDescAtributo069));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|25 - DescAtributo06
					
					#region IndexOf|26 - DescAtributoDefinicao01
					
					// DescAtributoDefinicao01 starts another group of text filters, handled with
					// the same Like rewrite and five operators.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao01" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										// Contains is chosen for %text% on
										// DescAtributoDefinicao01; the plain text without percent
										// signs is what gets searched.
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributoDefinicao011 = (string)objValue;
									// Exact text equality on DescAtributoDefinicao01; the cast
									// requires a string in the Value entry.
									query = query.Where(r => r.DescAtributoDefinicao01 == tmpDescAtributoDefinicao011);
									break;
								case "!=":
									string tmpDescAtributoDefinicao012 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao01 != tmpDescAtributoDefinicao012);
									break;
								case "Contains":
									string tmpDescAtributoDefinicao017 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao01.Contains(tmpDescAtributoDefinicao017));
									break;
								case "StartsWith":
									string tmpDescAtributoDefinicao018 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao01.StartsWith(tmpDescAtributoDefinicao018));
									break;
								case "EndsWith":
									string tmpDescAtributoDefinicao019 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao01.EndsWith(tmpDescAtributoDefinicao019));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|26 - DescAtributoDefinicao01
					
					#region IndexOf|27 - DescAtributoDefinicao02
					
					// DescAtributoDefinicao02 follows the same text-filter layout.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao02" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										// A pattern without any percent sign also ends up here, so
										// Like abc behaves as StartsWith abc rather than as exact
										// equality.
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributoDefinicao021 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao02 == tmpDescAtributoDefinicao021);
									break;
								case "!=":
									string tmpDescAtributoDefinicao022 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao02 != tmpDescAtributoDefinicao022);
									break;
								case "Contains":
									string tmpDescAtributoDefinicao027 = (string)objValue;
									// Contains on DescAtributoDefinicao02 with the rewritten text.
									query = query.Where(r => r.DescAtributoDefinicao02.Contains(tmpDescAtributoDefinicao027));
									break;
								case "StartsWith":
									string tmpDescAtributoDefinicao028 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao02.StartsWith(tmpDescAtributoDefinicao028));
									break;
								case "EndsWith":
									string tmpDescAtributoDefinicao029 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao02.EndsWith(tmpDescAtributoDefinicao029));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|27 - DescAtributoDefinicao02
					
					#region IndexOf|28 - DescAtributoDefinicao03
					
					// DescAtributoDefinicao03 uses the same text handling, ANDed with every other
					// clause in the search.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao03" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										// Suffix match chosen for a pattern that begins, but does
										// not end, with a percent sign.
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributoDefinicao031 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao03 == tmpDescAtributoDefinicao031);
									break;
								case "!=":
									string tmpDescAtributoDefinicao032 = (string)objValue;
									// != removes only rows whose DescAtributoDefinicao03 equals
									// the exact text.
									query = query.Where(r => r.DescAtributoDefinicao03 != tmpDescAtributoDefinicao032);
									break;
								case "Contains":
									string tmpDescAtributoDefinicao037 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao03.Contains(tmpDescAtributoDefinicao037));
									break;
								case "StartsWith":
									string tmpDescAtributoDefinicao038 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao03.StartsWith(tmpDescAtributoDefinicao038));
									break;
								case "EndsWith":
									string tmpDescAtributoDefinicao039 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao03.EndsWith(tmpDescAtributoDefinicao039));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|28 - DescAtributoDefinicao03
					
					#region IndexOf|29 - DescAtributoDefinicao04
					
					// DescAtributoDefinicao04 repeats the text-filter pattern for its own
					// property.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao04" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										// Both ends carry a percent sign here, so the rewrite
										// selects Contains.
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributoDefinicao041 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao04 == tmpDescAtributoDefinicao041);
									break;
								case "!=":
									string tmpDescAtributoDefinicao042 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao04 != tmpDescAtributoDefinicao042);
									break;
								case "Contains":
									string tmpDescAtributoDefinicao047 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao04.Contains(tmpDescAtributoDefinicao047));
									break;
								case "StartsWith":
									string tmpDescAtributoDefinicao048 = (string)objValue;
									// Prefix match on DescAtributoDefinicao04.
									query = query.Where(r => r.DescAtributoDefinicao04.StartsWith(tmpDescAtributoDefinicao048));
									break;
								case "EndsWith":
									string tmpDescAtributoDefinicao049 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao04.EndsWith(tmpDescAtributoDefinicao049));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|29 - DescAtributoDefinicao04
					
					#region IndexOf|30 - DescAtributoDefinicao05
					
					// DescAtributoDefinicao05 is filtered like the other definition texts.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao05" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										// Leading-percent pattern rewritten to EndsWith on
										// DescAtributoDefinicao05.
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributoDefinicao051 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao05 == tmpDescAtributoDefinicao051);
									break;
								case "!=":
									string tmpDescAtributoDefinicao052 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao05 != tmpDescAtributoDefinicao052);
									break;
								case "Contains":
									string tmpDescAtributoDefinicao057 = (string)objValue;
									// Contains keeps rows whose DescAtributoDefinicao05 includes
									// the text anywhere.
									query = query.Where(r => r.DescAtributoDefinicao05.Contains(tmpDescAtributoDefinicao057));
									break;
								case "StartsWith":
									string tmpDescAtributoDefinicao058 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao05.StartsWith(tmpDescAtributoDefinicao058));
									break;
								case "EndsWith":
									string tmpDescAtributoDefinicao059 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao05.EndsWith(tmpDescAtributoDefinicao059));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|30 - DescAtributoDefinicao05
					
					#region IndexOf|31 - DescAtributoDefinicao06
					
					// DescAtributoDefinicao06 ends the definition-text group with the same
					// handling.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao06" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										// Trailing-percent or percent-free pattern rewritten to
										// StartsWith on DescAtributoDefinicao06.
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescAtributoDefinicao061 = (string)objValue;
									// Exact equality on DescAtributoDefinicao06 with a string cast
									// on the raw value.
									query = query.Where(r => r.DescAtributoDefinicao06 == tmpDescAtributoDefinicao061);
									break;
								case "!=":
									string tmpDescAtributoDefinicao062 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao06 != tmpDescAtributoDefinicao062);
									break;
								case "Contains":
									string tmpDescAtributoDefinicao067 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao06.Contains(tmpDescAtributoDefinicao067));
									break;
								case "StartsWith":
									string tmpDescAtributoDefinicao068 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao06.StartsWith(tmpDescAtributoDefinicao068));
									break;
								case "EndsWith":
									string tmpDescAtributoDefinicao069 = (string)objValue;
									query = query.Where(r => r.DescAtributoDefinicao06.EndsWith(tmpDescAtributoDefinicao069));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|31 - DescAtributoDefinicao06
					
					#region IndexOf|32 - IdPrdGrupoMercadologico
					
					// IdPrdGrupoMercadologico unboxes into int? rather than long, so a boxed int
					// is expected here, while the IdStkRomaneioItemDetalhe filter needs a boxed
					// long.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPrdGrupoMercadologico" || e.Value.ToString() == "0")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								switch (strOperator)
								{
								case "==":
									// Equality selects rows for one IdPrdGrupoMercadologico value;
									// two == triples with different values leave no rows because
									// the clauses are ANDed.
									int? tmpIdPrdGrupoMercadologico1 = (int?)objValue;
									query = query.Where(r => r.IdPrdGrupoMercadologico == tmpIdPrdGrupoMercadologico1);
									break;
								case "!=":
									int? tmpIdPrdGrupoMercadologico2 = (int?)objValue;
									query = query.Where(r => r.IdPrdGrupoMercadologico != tmpIdPrdGrupoMercadologico2);
									break;
								case "<":
									int? tmpIdPrdGrupoMercadologico3 = (int?)objValue;
									// < compares the numeric identifier, so < 10 keeps identifiers
									// 9 and below.
									query = query.Where(r => r.IdPrdGrupoMercadologico < tmpIdPrdGrupoMercadologico3);
									break;
								case "<=":
									int? tmpIdPrdGrupoMercadologico4 = (int?)objValue;
									query = query.Where(r => r.IdPrdGrupoMercadologico <= tmpIdPrdGrupoMercadologico4);
									break;
								case ">":
									int? tmpIdPrdGrupoMercadologico5 = (int?)objValue;
									query = query.Where(r => r.IdPrdGrupoMercadologico > tmpIdPrdGrupoMercadologico5);
									break;
								case ">=":
									int? tmpIdPrdGrupoMercadologico6 = (int?)objValue;
									query = query.Where(r => r.IdPrdGrupoMercadologico >= tmpIdPrdGrupoMercadologico6);
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|32 - IdPrdGrupoMercadologico
					
					#region IndexOf|33 - DescPrdGrupoMercadologico
					
					// The final text filter. After it the method returns, and the caller's
					// variable already holds the query with every clause composed above, through
					// the ref parameter.
					foreach (EntitySearchExpression item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescPrdGrupoMercadologico" || e.Value.ToString() == "''")))
					{
						
						#region IndexOf|...
						
						iCount = entitySearch.Expressions.IndexOf(item);
						
						if (iCount + 2 < entitySearch.Expressions.Count)
						{
						
							if (entitySearch.Expressions[iCount + 1].Name == "Operator" && entitySearch.Expressions[iCount + 2].Name == "Value")
							{
							
								strOperator = entitySearch.Expressions[iCount + 1].Value.ToString();
							
								objValue = entitySearch.Expressions[iCount + 2].Value;
							
								if (objValue.IsNullOrEmpty()) continue;
								
								// Format for Like
								if (strOperator == "Like")
								{
									// The pattern is read as text here just as for the other text
									// properties, so a Like sent with a non-string value still
									// becomes a string search.
									string cValue = objValue.ToString();
									if (cValue.Right(1) == "%" && cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "Contains";
									}
									else if (cValue.Left(1) == "%")
									{
										cValue = cValue.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										cValue = cValue.Replace("%", "");
										// A pattern such as Foo% or plain Foo becomes StartsWith
										// Foo on DescPrdGrupoMercadologico.
										strOperator = "StartsWith";
									}
									objValue = cValue;
								}
								
								switch (strOperator)
								{
								case "==":
									string tmpDescPrdGrupoMercadologico1 = (string)objValue;
									// == on DescPrdGrupoMercadologico needs a string Value entry
									// and matches the whole text.
									query = query.Where(r => r.DescPrdGrupoMercadologico == tmpDescPrdGrupoMercadologico1);
									break;
								case "!=":
									string tmpDescPrdGrupoMercadologico2 = (string)objValue;
									query = query.Where(r => r.DescPrdGrupoMercadologico != tmpDescPrdGrupoMercadologico2);
									break;
								case "Contains":
									string tmpDescPrdGrupoMercadologico7 = (string)objValue;
									// Contains here comes from a %text% pattern or from Contains
									// sent directly as the operator text.
									query = query.Where(r => r.DescPrdGrupoMercadologico.Contains(tmpDescPrdGrupoMercadologico7));
									break;
								case "StartsWith":
									string tmpDescPrdGrupoMercadologico8 = (string)objValue;
									query = query.Where(r => r.DescPrdGrupoMercadologico.StartsWith(tmpDescPrdGrupoMercadologico8));
									break;
								case "EndsWith":
									string tmpDescPrdGrupoMercadologico9 = (string)objValue;
									query = query.Where(r => r.DescPrdGrupoMercadologico.EndsWith(tmpDescPrdGrupoMercadologico9));
									break;
								}
								
							}
							
						}
						
						#endregion
						
					}
					
					#endregion IndexOf|33 - DescPrdGrupoMercadologico
				}
			}
		}
		
		#endregion

		#endregion SETS
	}
}
