/*
 * Narrows queries for five record types of the domain service using search criteria passed in as
 * EntitySearch entries. Each method reads only the entries whose EntityName matches its own type.
 * It finds Field entries for IdLoja, or also ChaveData for two of the types, and takes the
 * operator and value from the next two entries. It then appends a matching Where clause. The
 * clauses pile up on the same IQueryable passed by ref, so the caller's variable ends up holding
 * the narrowed query, and the conditions run only when the caller executes it.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.Transactions;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
	public partial class ConferenciaCaixaDomainService : DomainService
	{
		#region Methods

		/// <summary>
		/// The Ignore attribute keeps this helper out of the operations the domain service exposes.
		/// It appends IdLoja conditions for ConferenciaValores. The expressions form a flat
		/// sequence in which a Field entry is followed by its Operator and Value entries, so
		/// Field=IdLoja, Operator="&gt;=", Value=3 becomes r.IdLoja &gt;= 3.
		/// </summary>
		[Ignore]
		private void SetConferenciaValoresBusinessFilter(ref IQueryable<ConferenciaValores> query, List<EntitySearch> entitySearchList)
		{
			// An empty list adds no condition and leaves the query exactly as it was given.
			if (entitySearchList.Count > 0)
			{
				#region Business Filter (IdLoja)

				foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "ConferenciaValores"))
				{
					// A field entry is accepted when its text is either IdLoja or 0. Entries
					// naming any other field are skipped by this pass.
					foreach (EntitySearchExpression expr in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
					{
						int idx = item.Expressions.IndexOf(expr);
						// Both following entries must exist. Without this check, a field entry at
						// the end of the list would index past its end.
						if (idx + 2 < item.Expressions.Count)
						{
							// If the next two entries are not Operator and Value in that order,
							// the triple is ignored rather than misread.
							if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
							{
								string oper = item.Expressions[idx + 1].Value.ToString();
								object val = item.Expressions[idx + 2].Value;

								// Values that IsNullOrEmpty rejects are skipped, so a blank
								// criterion adds no filter instead of filtering on an empty value.
								if (val.IsNullOrEmpty())
								{
									continue;
								}

								// Operators other than these six comparisons fall through and add
								// no filter. Like is not handled for the integer key.
								switch (oper)
								{
									case "==":
										// This is an unboxing cast, so the value must be a boxed
										// int. A boxed long or a string such as "3" throws
										// InvalidCastException. The value is copied to a local so
										// the lambda captures that fixed value.
										int idLojaIgual = (int)val;
										// Reassigning query chains another Where, so several
										// IdLoja criteria combine with AND. For example, > 2
										// followed by < 5 keeps only 3 and 4.
										query = query.Where(r => r.IdLoja == idLojaIgual);
										break;
									case "!=":
										int idLojaDiferente = (int)val;
										query = query.Where(r => r.IdLoja != idLojaDiferente);
										break;
									case "<":
										int idLojaMenor = (int)val;
										query = query.Where(r => r.IdLoja < idLojaMenor);
										break;
									case "<=":
										int idLojaMenorIgual = (int)val;
										query = query.Where(r => r.IdLoja <= idLojaMenorIgual);
										break;
									case ">":
										int idLojaMaior = (int)val;
										query = query.Where(r => r.IdLoja > idLojaMaior);
										break;
									case ">=":
										int idLojaMaiorIgual = (int)val;
										query = query.Where(r => r.IdLoja >= idLojaMaiorIgual);
										break;
								}

							}
						}
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// Uses the same IdLoja parsing for FiltrosLojas, reading only search entries whose
		/// EntityName is FiltrosLojas.
		/// </summary>
		[Ignore]
		private void SetFiltrosLojasBusinessFilter(ref IQueryable<FiltrosLojas> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				#region Business Filter (IdLoja)

				foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "FiltrosLojas"))
				{
					// Each matching field entry inside one EntitySearch produces its own
					// condition, so repeated IdLoja triples keep narrowing the query.
					foreach (EntitySearchExpression expr in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
					{
						int idx = item.Expressions.IndexOf(expr);
						if (idx + 2 < item.Expressions.Count)
						{
							if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
							{
								string oper = item.Expressions[idx + 1].Value.ToString();
								object val = item.Expressions[idx + 2].Value;

								if (val.IsNullOrEmpty())
								{
									continue;
								}

								switch (oper)
								{
									case "==":
										// Values are compared as ints, so a criterion sent as a
										// boxed int 7 keeps the rows whose IdLoja is 7.
										int idLojaIgual = (int)val;
										query = query.Where(r => r.IdLoja == idLojaIgual);
										break;
									case "!=":
										int idLojaDiferente = (int)val;
										query = query.Where(r => r.IdLoja != idLojaDiferente);
										break;
									case "<":
										int idLojaMenor = (int)val;
										query = query.Where(r => r.IdLoja < idLojaMenor);
										break;
									case "<=":
										int idLojaMenorIgual = (int)val;
										query = query.Where(r => r.IdLoja <= idLojaMenorIgual);
										break;
									case ">":
										int idLojaMaior = (int)val;
										query = query.Where(r => r.IdLoja > idLojaMaior);
										break;
									case ">=":
										int idLojaMaiorIgual = (int)val;
										query = query.Where(r => r.IdLoja >= idLojaMaiorIgual);
										break;
								}

							}
						}
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// Applies the same IdLoja handling to TotalPorPagamento records. The ref parameter
		/// replaces the caller's query with the filtered one.
		/// </summary>
		[Ignore]
		private void SetTotalPorPagamentoBusinessFilter(ref IQueryable<TotalPorPagamento> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				#region Business Filter (IdLoja)

				foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "TotalPorPagamento"))
				{
					foreach (EntitySearchExpression expr in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
					{
						int idx = item.Expressions.IndexOf(expr);
						if (idx + 2 < item.Expressions.Count)
						{
							if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
							{
								string oper = item.Expressions[idx + 1].Value.ToString();
								object val = item.Expressions[idx + 2].Value;

								if (val.IsNullOrEmpty())
								{
									continue;
								}

								// Any text other than the six comparison operators leaves this
								// query unchanged for that triple.
								switch (oper)
								{
									case "==":
										int idLojaIgual = (int)val;
										query = query.Where(r => r.IdLoja == idLojaIgual);
										break;
									case "!=":
										int idLojaDiferente = (int)val;
										query = query.Where(r => r.IdLoja != idLojaDiferente);
										break;
									case "<":
										int idLojaMenor = (int)val;
										query = query.Where(r => r.IdLoja < idLojaMenor);
										break;
									case "<=":
										int idLojaMenorIgual = (int)val;
										query = query.Where(r => r.IdLoja <= idLojaMenorIgual);
										break;
									case ">":
										int idLojaMaior = (int)val;
										query = query.Where(r => r.IdLoja > idLojaMaior);
										break;
									case ">=":
										int idLojaMaiorIgual = (int)val;
										query = query.Where(r => r.IdLoja >= idLojaMaiorIgual);
										break;
								}

							}
						}
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// ConferenciaCaixas gets two passes on the same query: IdLoja comparisons as above, then
		/// text conditions on ChaveData.
		/// </summary>
		[Ignore]
		private void SetConferenciaCaixasBusinessFilter(ref IQueryable<ConferenciaCaixas> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				#region Business Filter (IdLoja)

				foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "ConferenciaCaixas"))
				{
					foreach (EntitySearchExpression expr in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
					{
						int idx = item.Expressions.IndexOf(expr);
						if (idx + 2 < item.Expressions.Count)
						{
							if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
							{
								string oper = item.Expressions[idx + 1].Value.ToString();
								object val = item.Expressions[idx + 2].Value;

								if (val.IsNullOrEmpty())
								{
									continue;
								}

								switch (oper)
								{
									case "==":
										int idLojaIgual = (int)val;
										query = query.Where(r => r.IdLoja == idLojaIgual);
										break;
									case "!=":
										int idLojaDiferente = (int)val;
										query = query.Where(r => r.IdLoja != idLojaDiferente);
										break;
									case "<":
										int idLojaMenor = (int)val;
										query = query.Where(r => r.IdLoja < idLojaMenor);
										break;
									case "<=":
										int idLojaMenorIgual = (int)val;
										query = query.Where(r => r.IdLoja <= idLojaMenorIgual);
										break;
									case ">":
										int idLojaMaior = (int)val;
										query = query.Where(r => r.IdLoja > idLojaMaior);
										break;
									case ">=":
										int idLojaMaiorIgual = (int)val;
										query = query.Where(r => r.IdLoja >= idLojaMaiorIgual);
										break;
								}

							}
						}
					}
				}

				#endregion
			}

			#region Business Filter (ChaveData)

			// This pass sits outside the Count check, but an empty list yields no iterations, so
			// the result is the same.
			foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "ConferenciaCaixas"))
			{
				// The field entry matches when its text is ChaveData or the two-character text ''.
				foreach (EntitySearchExpression expr in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
				{
					int idx = item.Expressions.IndexOf(expr);
					if (idx + 2 < item.Expressions.Count)
					{
						if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
						{
							string oper = item.Expressions[idx + 1].Value.ToString();
							object val = item.Expressions[idx + 2].Value;

							// A blank ChaveData value is skipped before the Like handling, so an
							// empty pattern never turns into a condition.
							if (val.IsNullOrEmpty())
							{
								continue;
							}

							// Like patterns are turned into string methods based on where % sits.
							// %12% gives Contains 12, %12 gives EndsWith 12, and 12% or a pattern
							// with no leading % gives StartsWith 12.
							if (oper == "Like")
							{
								string tempVal = val.ToString();

								if (tempVal.Right(1) == "%" && tempVal.Left(1) == "%")
								{
									// Replace removes every %, including inner ones, so %a%b%
									// becomes Contains ab.
									tempVal = tempVal.Replace("%", "");
									oper = "Contains";
								}
								else if (tempVal.Left(1) == "%")
								{
									tempVal = tempVal.Replace("%", "");
									oper = "EndsWith";
								}
								else
								{
									// This branch also takes patterns with no % at all, so Like 12
									// behaves as StartsWith 12, not as equality.
									tempVal = tempVal.Replace("%", "");
									oper = "StartsWith";
								}

								// The stripped text replaces the value so the string cases below
								// read the pattern without its % marks.
								val = tempVal;
							}

							// Only equality, inequality and the three Like forms apply to
							// ChaveData. Ordering operators such as < add nothing here.
							switch (oper)
							{
								case "==":
									// For == and != the value has not passed through the Like
									// branch, so it must already be a string or the cast throws.
									string chaveDataIgual = (string)val;
									query = query.Where(r => r.ChaveData == chaveDataIgual);
									break;
								case "!=":
									string chaveDataDiferente = (string)val;
									query = query.Where(r => r.ChaveData != chaveDataDiferente);
									break;
								case "Contains":
									string chaveDataContem = (string)val;
									query = query.Where(r => r.ChaveData.Contains(chaveDataContem));
									break;
								case "StartsWith":
									string chaveDataInicio = (string)val;
									query = query.Where(r => r.ChaveData.StartsWith(chaveDataInicio));
									break;
								case "EndsWith":
									string chaveDataFim = (string)val;
									query = query.Where(r => r.ChaveData.EndsWith(chaveDataFim));
									break;
							}

						}
					}
				}
			}

			#endregion
		}

		/// <summary>
		/// ConferenciaCaixaLancamento uses the same two passes as ConferenciaCaixas, IdLoja first
		/// and ChaveData second, each adding AND conditions.
		/// </summary>
		[Ignore]
		private void SetConferenciaCaixaLancamentoBusinessFilter(ref IQueryable<ConferenciaCaixaLancamento> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				#region Business Filter (IdLoja)

				foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "ConferenciaCaixaLancamento"))
				{
					foreach (EntitySearchExpression expr in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
					{
						int idx = item.Expressions.IndexOf(expr);
						if (idx + 2 < item.Expressions.Count)
						{
							if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
							{
								string oper = item.Expressions[idx + 1].Value.ToString();
								object val = item.Expressions[idx + 2].Value;

								if (val.IsNullOrEmpty())
								{
									continue;
								}

								switch (oper)
								{
									case "==":
										// Each comparison reads from its own local, so later
										// triples cannot change a condition already appended.
										int idLojaIgual = (int)val;
										query = query.Where(r => r.IdLoja == idLojaIgual);
										break;
									case "!=":
										int idLojaDiferente = (int)val;
										query = query.Where(r => r.IdLoja != idLojaDiferente);
										break;
									case "<":
										int idLojaMenor = (int)val;
										query = query.Where(r => r.IdLoja < idLojaMenor);
										break;
									case "<=":
										int idLojaMenorIgual = (int)val;
										query = query.Where(r => r.IdLoja <= idLojaMenorIgual);
										break;
									case ">":
										int idLojaMaior = (int)val;
										query = query.Where(r => r.IdLoja > idLojaMaior);
										break;
									case ">=":
										int idLojaMaiorIgual = (int)val;
										query = query.Where(r => r.IdLoja >= idLojaMaiorIgual);
										break;
								}

							}
						}
					}
				}

				#endregion
			}

			#region Business Filter (ChaveData)

			// Only search entries named ConferenciaCaixaLancamento are read, so criteria meant for
			// other types in the same list never touch this query.
			foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "ConferenciaCaixaLancamento"))
			{
				foreach (EntitySearchExpression expr in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveData" || e.Value.ToString() == "''")))
				{
					int idx = item.Expressions.IndexOf(expr);
					if (idx + 2 < item.Expressions.Count)
					{
						if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
						{
							string oper = item.Expressions[idx + 1].Value.ToString();
							object val = item.Expressions[idx + 2].Value;

							if (val.IsNullOrEmpty())
							{
								continue;
							}

							// Only the literal operator text Like triggers the % conversion.
							// Contains, StartsWith or EndsWith sent directly are also accepted by
							// the switch below.
							if (oper == "Like")
							{
								string tempVal = val.ToString();

								if (tempVal.Right(1) == "%" && tempVal.Left(1) == "%")
								{
									tempVal = tempVal.Replace("%", "");
									oper = "Contains";
								}
								else if (tempVal.Left(1) == "%")
								{
									tempVal = tempVal.Replace("%", "");
									oper = "EndsWith";
								}
								else
								{
									tempVal = tempVal.Replace("%", "");
									oper = "StartsWith";
								}

								// After conversion val always holds a string, so the casts in the
								// string cases succeed.
								val = tempVal;
							}

							switch (oper)
							{
								case "==":
									string chaveDataIgual = (string)val;
									query = query.Where(r => r.ChaveData == chaveDataIgual);
									break;
								case "!=":
									string chaveDataDiferente = (string)val;
									query = query.Where(r => r.ChaveData != chaveDataDiferente);
									break;
								case "Contains":
									string chaveDataContem = (string)val;
									// A %% pattern strips down to empty text, giving Contains with
									// an empty string.
									query = query.Where(r => r.ChaveData.Contains(chaveDataContem));
									break;
								case "StartsWith":
									string chaveDataInicio = (string)val;
									query = query.Where(r => r.ChaveData.StartsWith(chaveDataInicio));
									break;
								case "EndsWith":
									string chaveDataFim = (string)val;
									// EndsWith, like Contains and StartsWith, becomes part of the
									// query expression, and the provider that runs the query
									// decides how the match is performed.
									query = query.Where(r => r.ChaveData.EndsWith(chaveDataFim));
									break;
							}

						}
					}
				}
			}

			#endregion
		}

		#endregion
	}
}
