/*
 * Narrows an IQueryable of Devolucao rows with decimal comparisons read from a list of
 * EntitySearch filters, inside a partial DomainService class. The caller passes the query by ref
 * and gets it back with Where clauses chained on, so matched filters combine with AND and nothing
 * runs against the data source here. Each EntitySearch whose EntityName is Devolucao is scanned
 * three times, once each for NumeroCupons, ValorTotal and VlrTicketMedio. Each scan reads the
 * expressions as Field, Operator, Value triples.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : System.ServiceModel.DomainServices.Server.DomainService, IDataServiceContext
	{
		#region SetDevolucaoBusinessFilter
		
		/// <summary>
		/// Método para aplicar filtro.
		/// </summary>		
		/// <param name="query">Referência para o IQueryable{Devolucao} (Procedimento de Consulta). Essa referência será modificada para incluir uma cláusula Where.</param>
		/// <param name="entitySearchList">Lista de filtros de EntitySearch a serem aplicados.</param>	
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		private void SetDevolucaoBusinessFilter(ref IQueryable<Devolucao> query, List<EntitySearch> entitySearchList)
		{
			// With no filters the query is left as it was passed in.
			if (entitySearchList.Count > 0)
			{
				// These locals are reused for every triple; only the per-case temporaries below
				// are captured by the query lambdas.
				int index;
				string operatorStr;
				object value;
				// busca todos os filtros de EntitySearch que devem ser aplicados na entidade Devolucao
				EntitySearch[] entitySearchListFiltered1 = entitySearchList.Where(e => (e.EntityName == "Devolucao")).ToArray();
				// Each EntitySearch entry for Devolucao adds its own clauses, so two entries on
				// the same field both apply.
				foreach (EntitySearch entitySearch in entitySearchListFiltered1)
				{
					// busca todos os filtros de EntitySearchExpression que devem ser aplicados na propriedade Devolucao.NumeroCupons
					EntitySearchExpression[] entitySearchExpressionListFiltered = entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "NumeroCupons" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL"))).ToArray();
					// A Field whose value is LJV_ATENDIMENTO.VALOR_TOTAL is picked up by this list
					// and by the two below, so it adds a clause for all three properties.
					foreach (EntitySearchExpression entitySearchExpression in entitySearchExpressionListFiltered)
					{
						// The position is taken in the full Expressions list, not the filtered
						// array, because the operator and value are the next two entries there.
						index = entitySearch.Expressions.IndexOf(entitySearchExpression);
						// Guards the reads at index + 1 and index + 2, so a Field among the last
						// two entries is skipped. Example: with Field, Operator and Value at 0, 1
						// and 2 the count is 3, and 0 + 2 < 3 passes.
						if (index + 2 < entitySearch.Expressions.Count)
						{
							// A Field not followed by an Operator and then a Value adds no clause.
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorStr = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								// Skips only this triple; other fields and triples in the same
								// EntitySearch still apply.
								if (value.IsNullOrEmpty())
									continue; // value is null or empty;

								// An operator other than these six matches no case and adds
								// nothing.
								switch (operatorStr)
								{
									case "==":
										// Unboxing to decimal? needs the boxed value to be a
										// decimal; another boxed type, such as an int, makes the
										// cast throw InvalidCastException. The lambda captures
										// this fresh local rather than value, because the query
										// runs only when enumerated and later iterations overwrite
										// value.
										decimal? tmpNumeroCupons1 = (decimal?)value;
										// Example: Operator ">=" with Value 5m keeps rows whose
										// NumeroCupons is 5 or more.
										query = query.Where(r => r.NumeroCupons == tmpNumeroCupons1);
										break;
									
									case "!=":
										decimal? tmpNumeroCupons2 = (decimal?)value;
										query = query.Where(r => r.NumeroCupons != tmpNumeroCupons2);
										break;
									
									case "<":
										decimal? tmpNumeroCupons3 = (decimal?)value;
										query = query.Where(r => r.NumeroCupons < tmpNumeroCupons3);
										break;
									
									case "<=":
										decimal? tmpNumeroCupons4 = (decimal?)value;
										query = query.Where(r => r.NumeroCupons <= tmpNumeroCupons4);
										break;
									
									case ">":
										decimal? tmpNumeroCupons5 = (decimal?)value;
										query = query.Where(r => r.NumeroCupons > tmpNumeroCupons5);
										break;
									
									case ">=":
										decimal? tmpNumeroCupons6 = (decimal?)value;
										query = query.Where(r => r.NumeroCupons >= tmpNumeroCupons6);
										break;
								}					
							}
						}
					}
					// busca todos os filtros de EntitySearchExpression que devem ser aplicados na propriedade Devolucao.ValorTotal
					EntitySearchExpression[] entitySearchExpressionListFiltered2 = entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "ValorTotal" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL"))).ToArray();
					// Same triple scan as above, applied to ValorTotal. Its clauses are appended
					// after those for NumeroCupons.
					foreach (EntitySearchExpression entitySearchExpression in entitySearchExpressionListFiltered2)
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorStr = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty())
									continue; // value is null or empty;

								switch (operatorStr)
								{
									case "==":
										// Same unboxing rule and per-case capture as for
										// NumeroCupons.
										decimal? tmpValorTotal1 = (decimal?)value;
										query = query.Where(r => r.ValorTotal == tmpValorTotal1);
										break;
									
									case "!=":
										decimal? tmpValorTotal2 = (decimal?)value;
										query = query.Where(r => r.ValorTotal != tmpValorTotal2);
										break;
									
									case "<":
										decimal? tmpValorTotal3 = (decimal?)value;
										query = query.Where(r => r.ValorTotal < tmpValorTotal3);
										break;
									
									case "<=":
										decimal? tmpValorTotal4 = (decimal?)value;
										query = query.Where(r => r.ValorTotal <= tmpValorTotal4);
										break;
									
									case ">":
										decimal? tmpValorTotal5 = (decimal?)value;
										query = query.Where(r => r.ValorTotal > tmpValorTotal5);
										break;
									
									case ">=":
										decimal? tmpValorTotal6 = (decimal?)value;
										query = query.Where(r => r.ValorTotal >= tmpValorTotal6);
										break;
								}					
							}
						}
					}
					// busca todos os filtros de EntitySearchExpression que devem ser aplicados na propriedade Devolucao.VlrTicketMedio
					EntitySearchExpression[] entitySearchExpressionListFiltered3 = entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "VlrTicketMedio" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL"))).ToArray();
					// Last pass, for VlrTicketMedio, so a single EntitySearch can constrain all
					// three properties at once.
					foreach (EntitySearchExpression entitySearchExpression in entitySearchExpressionListFiltered3)
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorStr = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty())
									continue; // value is null or empty;

								switch (operatorStr)
								{
									case "==":
										decimal? tmpVlrTicketMedio1 = (decimal?)value;
										query = query.Where(r => r.VlrTicketMedio == tmpVlrTicketMedio1);
										break;
									
									case "!=":
										decimal? tmpVlrTicketMedio2 = (decimal?)value;
										query = query.Where(r => r.VlrTicketMedio != tmpVlrTicketMedio2);
										break;
									
									case "<":
										decimal? tmpVlrTicketMedio3 = (decimal?)value;
										query = query.Where(r => r.VlrTicketMedio < tmpVlrTicketMedio3);
										break;
									
									case "<=":
										decimal? tmpVlrTicketMedio4 = (decimal?)value;
										query = query.Where(r => r.VlrTicketMedio <= tmpVlrTicketMedio4);
										break;
									
									case ">":
										decimal? tmpVlrTicketMedio5 = (decimal?)value;
										query = query.Where(r => r.VlrTicketMedio > tmpVlrTicketMedio5);
										break;
									
									case ">=":
										decimal? tmpVlrTicketMedio6 = (decimal?)value;
										query = query.Where(r => r.VlrTicketMedio >= tmpVlrTicketMedio6);
										break;
								}					
							}
						}
					}
				}
			}
		}
		#endregion
	}
}
