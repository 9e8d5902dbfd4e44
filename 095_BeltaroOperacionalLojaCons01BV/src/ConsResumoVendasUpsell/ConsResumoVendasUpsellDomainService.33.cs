/*
 * Narrows a query over VResumoVendas_FaixaHoraria rows using search criteria sent as flat lists of
 * expressions, where each condition is a Field entry followed directly by an Operator entry and a
 * Value entry. For every recognized property there is a block of identical shape: it finds
 * matching Field entries, checks that the Operator and Value entries follow, skips empty values,
 * and appends one typed Where clause per condition. Conditions chain onto the same query, so rows
 * must satisfy all of them. The query is passed by reference and comes back narrowed but not
 * executed. Unknown fields, unknown operators and malformed triples leave it unchanged.
 */
using Beltaro.Data;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Tools;
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	public partial class ConsResumoVendasUpsellDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// The Ignore attribute keeps RIA Services from exposing this helper as a domain operation.
		/// Callers pass their current query by ref and receive it wrapped in zero or more
		/// additional Where clauses, one per usable Field/Operator/Value triple aimed at this
		/// entity. No row is read here; filtering happens when the caller enumerates the returned
		/// query. A triple with an operator not listed for its property's type adds nothing.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		private void SetVResumoVendas_FaixaHorariaBusinessFilter(ref IQueryable<VResumoVendas_FaixaHoraria> query, List<EntitySearch> entitySearchList)
		{
			// With an empty list the query stays exactly as passed in. The check only avoids
			// walking an empty list.
			if (entitySearchList.Count > 0)
			{
				// Searches for other entity names are ignored. If several searches carry this
				// name, all of their conditions are applied to the same query.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_FaixaHoraria"))
				{
					// The string property FaixaHoraria is matched either by its own name or by the
					// literal '' text in the Field value. It is the only block that accepts Like
					// and the string-method operators.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FaixaHoraria" || e.Value.ToString() == "''")))
					{
						// Finds where the matched Field entry sits so that the Operator and Value
						// entries right after it can be read by position.
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						// Both following entries must exist. For example, a Field at index 4 in a
						// list of 6 fails because 6 < 6 is false, and the triple is skipped. The
						// list needs at least 7 entries for that Field to be used.
						if (index + 2 < entitySearch.Expressions.Count)
						{
							// Entries that are present but not named Operator and Value in that
							// order mean the triple is malformed, and it is skipped without error.
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								// The operator arrives as text, such as == or Like, and is later
								// matched against the case labels exactly as written.
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								// A null or empty value skips only this triple, as judged by
								// IsNullOrEmpty. The loop moves on to the next FaixaHoraria Field
								// entry, so a later triple for the same property is still applied.
								if (objValue.IsNullOrEmpty())
									continue;
								// Like is turned into a string-method operator based on where %
								// appears at the edges of the pattern. The % signs are then
								// stripped, because Contains, StartsWith and EndsWith take plain
								// text.
								if (strOperator == "Like")
								{
									string tmpString = objValue.ToString();
									// If Left(1) and Right(1) give the first and last characters,
									// %10h% becomes Contains with 10h. Replace removes every %,
									// including any in the middle of the pattern.
									if (tmpString.Right(1) == "%" && tmpString.Left(1) == "%")
									{
										tmpString = tmpString.Replace("%", "");
										strOperator = "Contains";
									}
									else if (tmpString.Left(1) == "%")
									{
										// If only the start is %, as in %10h, the filter becomes
										// EndsWith with 10h.
										tmpString = tmpString.Replace("%", "");
										strOperator = "EndsWith";
									}
									else
									{
										// Every other case falls here, so 10h% and a plain 10h
										// with no % both become StartsWith with 10h.
										tmpString = tmpString.Replace("%", "");
										strOperator = "StartsWith";
									}
									// The stripped text replaces the original value, so the string
									// cases below cast the cleaned pattern rather than the raw
									// one.
									objValue = tmpString;
								}
								// FaixaHoraria accepts exactly five operators. Relational ones
								// such as < or >= match no case, so the triple adds no filter.
								switch (strOperator)
								{
									case "==":
										// The cast needs the value to be a string and throws
										// InvalidCastException otherwise. Each case declares its
										// own local because all sections of a switch share one
										// scope, and each needs a distinct name.
										string tmpFaixaHoraria1 = (System.String)objValue;
										// The lambda captures the typed local, so the expression
										// tree compares against that value. Reassigning query
										// appends this clause to every clause added before it.
										query = query.Where(r => r.FaixaHoraria == tmpFaixaHoraria1);
										break;
									case "!=":
										string tmpFaixaHoraria2 = (System.String)objValue;
										query = query.Where(r => r.FaixaHoraria != tmpFaixaHoraria2);
										break;
									// This case is reached either by Contains sent directly with
									// the text as given, or by Like converted above with its %
									// signs already removed.
									case "Contains":
										string tmpFaixaHoraria7 = (System.String)objValue;
										query = query.Where(r => r.FaixaHoraria.Contains(tmpFaixaHoraria7));
										break;
									// StartsWith is also where a Like pattern without a leading %
									// ends up.
									case "StartsWith":
										string tmpFaixaHoraria8 = (System.String)objValue;
										query = query.Where(r => r.FaixaHoraria.StartsWith(tmpFaixaHoraria8));
										break;
									case "EndsWith":
										string tmpFaixaHoraria9 = (System.String)objValue;
										query = query.Where(r => r.FaixaHoraria.EndsWith(tmpFaixaHoraria9));
										break;
								}
							}
						}
					}
					// IdCatalogo is a nullable Int32 property matched by its name or by the
					// literal null text in the Field value. It accepts equality and the four
					// ordering operators.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								// The value is checked before any cast, so the unboxing below
								// never sees a null.
								if (objValue.IsNullOrEmpty())
									continue;
								// Six operators are handled here. Like, Contains and the other
								// string operators are ignored for this integer property, even
								// though they are handled for FaixaHoraria.
								switch (strOperator)
								{
									case "==":
										// Unboxing to a nullable Int32 works only for a boxed
										// Int32. A value boxed as Int64, decimal or string throws
										// InvalidCastException instead of being converted.
										System.Nullable<System.Int32> tmpIdCatalogo1 = (System.Nullable<System.Int32>)objValue;
										query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
										break;
									case "!=":
										System.Nullable<System.Int32> tmpIdCatalogo2 = (System.Nullable<System.Int32>)objValue;
										query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
										break;
									case "<":
										System.Nullable<System.Int32> tmpIdCatalogo3 = (System.Nullable<System.Int32>)objValue;
										// For example, a triple IdCatalogo, <, 5 keeps only rows
										// whose IdCatalogo is below 5.
										query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
										break;
									case "<=":
										System.Nullable<System.Int32> tmpIdCatalogo4 = (System.Nullable<System.Int32>)objValue;
										query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
										break;
									case ">":
										System.Nullable<System.Int32> tmpIdCatalogo5 = (System.Nullable<System.Int32>)objValue;
										query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
										break;
									case ">=":
										System.Nullable<System.Int32> tmpIdCatalogo6 = (System.Nullable<System.Int32>)objValue;
										query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
										break;
								}
							}
						}
					}
					// OutrosValores is a nullable decimal. The alternative Field text 0 is also
					// accepted by the blocks for Participacao, PecasPorAtendimento, PrecoMedio,
					// QtdeCupomDevolucao, QtdeCupomVenda and TicketMedio, so a Field entry reading
					// 0 applies its condition to all seven of these properties.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OutrosValores" || e.Value.ToString() == "0")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										// The value must be a boxed decimal. A boxed integer 10
										// throws InvalidCastException when unboxed to a nullable
										// decimal, while 10m works.
										System.Nullable<System.Decimal> tmpOutrosValores1 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.OutrosValores == tmpOutrosValores1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpOutrosValores2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.OutrosValores != tmpOutrosValores2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpOutrosValores3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.OutrosValores < tmpOutrosValores3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpOutrosValores4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.OutrosValores <= tmpOutrosValores4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpOutrosValores5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.OutrosValores > tmpOutrosValores5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpOutrosValores6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.OutrosValores >= tmpOutrosValores6);
										break;
								}
							}
						}
					}
					// Participacao follows the same decimal pattern. It matches by name or by the
					// shared 0 Field text, and each matching triple adds its own Where clause.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpParticipacao1 = (System.Nullable<System.Decimal>)objValue;
										// With two triples such as Participacao >= 0.1m and
										// Participacao < 0.5m, both clauses are chained, keeping
										// rows from 0.1 up to, but not including, 0.5.
										query = query.Where(r => r.Participacao == tmpParticipacao1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpParticipacao2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.Participacao != tmpParticipacao2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpParticipacao3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.Participacao < tmpParticipacao3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpParticipacao4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.Participacao <= tmpParticipacao4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpParticipacao5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.Participacao > tmpParticipacao5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpParticipacao6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.Participacao >= tmpParticipacao6);
										break;
								}
							}
						}
					}
					// PecasPorAtendimento is compared as a nullable decimal, so fractional limits
					// such as > 1.5m are valid here.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento" || e.Value.ToString() == "0")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpPecasPorAtendimento1 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpPecasPorAtendimento2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpPecasPorAtendimento3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpPecasPorAtendimento4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpPecasPorAtendimento5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpPecasPorAtendimento6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6);
										break;
								}
							}
						}
					}
					// PrecoMedio uses the same six operators. For example, PrecoMedio, >=, 49.90m
					// keeps rows whose PrecoMedio is at least 49.90.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpPrecoMedio1 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpPrecoMedio2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpPrecoMedio3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpPrecoMedio4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpPrecoMedio5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpPrecoMedio6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
										break;
								}
							}
						}
					}
					// QtdeCupomDevolucao is typed as a nullable decimal, not an integer, so its
					// value must also arrive boxed as decimal even when it is a whole count.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomDevolucao" || e.Value.ToString() == "0")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpQtdeCupomDevolucao1 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomDevolucao == tmpQtdeCupomDevolucao1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpQtdeCupomDevolucao2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomDevolucao != tmpQtdeCupomDevolucao2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpQtdeCupomDevolucao3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomDevolucao < tmpQtdeCupomDevolucao3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpQtdeCupomDevolucao4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomDevolucao <= tmpQtdeCupomDevolucao4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpQtdeCupomDevolucao5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomDevolucao > tmpQtdeCupomDevolucao5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpQtdeCupomDevolucao6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomDevolucao >= tmpQtdeCupomDevolucao6);
										break;
								}
							}
						}
					}
					// QtdeCupomVenda follows the same rule: it is a decimal comparison matched by
					// its name or by the shared 0 Field text.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVenda" || e.Value.ToString() == "0")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpQtdeCupomVenda1 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomVenda == tmpQtdeCupomVenda1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpQtdeCupomVenda2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomVenda != tmpQtdeCupomVenda2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpQtdeCupomVenda3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomVenda < tmpQtdeCupomVenda3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpQtdeCupomVenda4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomVenda <= tmpQtdeCupomVenda4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpQtdeCupomVenda5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomVenda > tmpQtdeCupomVenda5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpQtdeCupomVenda6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeCupomVenda >= tmpQtdeCupomVenda6);
										break;
								}
							}
						}
					}
					// QtdeShowrooming does not take the 0 text. Its alternative Field text is the
					// dotted column-style name shown here, so only its own two spellings select
					// this block.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_SHOWROOMING")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpQtdeShowrooming1 = (System.Nullable<System.Decimal>)objValue;
										// Equality against a whole count must still use a decimal
										// value, such as 3m, to pass the unboxing cast.
										query = query.Where(r => r.QtdeShowrooming == tmpQtdeShowrooming1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpQtdeShowrooming2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeShowrooming != tmpQtdeShowrooming2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpQtdeShowrooming3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeShowrooming < tmpQtdeShowrooming3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpQtdeShowrooming4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeShowrooming <= tmpQtdeShowrooming4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpQtdeShowrooming5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeShowrooming > tmpQtdeShowrooming5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpQtdeShowrooming6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.QtdeShowrooming >= tmpQtdeShowrooming6);
										break;
								}
							}
						}
					}
					// TicketMedio is the last block that takes the shared 0 Field text. A Field of
					// 0 has now filtered seven different decimal properties with the same operator
					// and value.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio" || e.Value.ToString() == "0")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpTicketMedio1 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.TicketMedio == tmpTicketMedio1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpTicketMedio2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.TicketMedio != tmpTicketMedio2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpTicketMedio3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.TicketMedio < tmpTicketMedio3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpTicketMedio4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.TicketMedio <= tmpTicketMedio4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpTicketMedio5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.TicketMedio > tmpTicketMedio5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpTicketMedio6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.TicketMedio >= tmpTicketMedio6);
										break;
								}
							}
						}
					}
					// ValorBrutoShowrooming accepts its own name or its dotted column-style name.
					// It is handled with the same decimal cast and six operators.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpValorBrutoShowrooming1 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorBrutoShowrooming == tmpValorBrutoShowrooming1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpValorBrutoShowrooming2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorBrutoShowrooming != tmpValorBrutoShowrooming2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpValorBrutoShowrooming3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorBrutoShowrooming < tmpValorBrutoShowrooming3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpValorBrutoShowrooming4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorBrutoShowrooming <= tmpValorBrutoShowrooming4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpValorBrutoShowrooming5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorBrutoShowrooming > tmpValorBrutoShowrooming5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpValorBrutoShowrooming6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorBrutoShowrooming >= tmpValorBrutoShowrooming6);
										break;
								}
							}
						}
					}
					// ValorDescShowrooming's alternative Field text differs from the property name
					// in wording, so a Field entry must use one of the two exact strings here to
					// be recognized.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpValorDescShowrooming1 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorDescShowrooming == tmpValorDescShowrooming1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpValorDescShowrooming2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorDescShowrooming != tmpValorDescShowrooming2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpValorDescShowrooming3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorDescShowrooming < tmpValorDescShowrooming3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpValorDescShowrooming4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorDescShowrooming <= tmpValorDescShowrooming4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpValorDescShowrooming5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorDescShowrooming > tmpValorDescShowrooming5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpValorDescShowrooming6 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorDescShowrooming >= tmpValorDescShowrooming6);
										break;
								}
							}
						}
					}
					// ValorShowrooming is the final block. After it, the query holds every clause
					// gathered from every matching search, and the caller's variable refers to
					// that narrowed query.
					foreach (EntitySearchExpression entitySearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_SHOWROOMING")))
					{
						int index = entitySearch.Expressions.IndexOf(((EntitySearchExpression)(entitySearchExp)));
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
								object objValue = entitySearch.Expressions[index + 2].Value;
								if (objValue.IsNullOrEmpty())
									continue;
								switch (strOperator)
								{
									case "==":
										System.Nullable<System.Decimal> tmpValorShowrooming1 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorShowrooming == tmpValorShowrooming1);
										break;
									case "!=":
										System.Nullable<System.Decimal> tmpValorShowrooming2 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorShowrooming != tmpValorShowrooming2);
										break;
									case "<":
										System.Nullable<System.Decimal> tmpValorShowrooming3 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorShowrooming < tmpValorShowrooming3);
										break;
									case "<=":
										System.Nullable<System.Decimal> tmpValorShowrooming4 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorShowrooming <= tmpValorShowrooming4);
										break;
									case ">":
										System.Nullable<System.Decimal> tmpValorShowrooming5 = (System.Nullable<System.Decimal>)objValue;
										query = query.Where(r => r.ValorShowrooming > tmpValorShowrooming5);
										break;
									case ">=":
										System.Nullable<System.Decimal> tmpValorShowrooming6 = (System.Nullable<System.Decimal>)objValue;
										// Like the other relational cases, >= on a nullable
										// property uses C# lifted comparison in the expression
										// tree. Any null handling for rows is left to whatever
										// eventually evaluates the query.
										query = query.Where(r => r.ValorShowrooming >= tmpValorShowrooming6);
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
