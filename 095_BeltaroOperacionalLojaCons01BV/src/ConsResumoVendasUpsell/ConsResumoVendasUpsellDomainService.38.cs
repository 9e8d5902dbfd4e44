/*
 * Narrows two sales-summary queries, one over VResumoVendas_Cancelamento and one over
 * VResumoVendas_Devolucao, using search criteria sent by the client. Each method picks the search
 * entries whose EntityName matches its view. In each entry's Expressions list it finds Field items
 * naming the coupon count or the average ticket, then reads the Operator and Value items that
 * follow. Every matched criterion wraps the ref query in another Where, so several criteria
 * combine as AND. Both methods follow the same steps and differ only in entity type and name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
	
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext {
		[Ignore]
		private void SetVResumoVendas_CancelamentoBusinessFilter(ref IQueryable<VResumoVendas_Cancelamento> query, List<EntitySearch> entitySearchList) {
			// An empty search list leaves the query exactly as passed in.
			if (entitySearchList.Count > 0) {
				string expr;
				int index;
				object val;

				// Only entries whose EntityName equals the view name contribute, and each matching
				// entry adds its own filters to the same query.
				foreach (EntitySearch item_vResumoVendas_Cancelamento in from e in entitySearchList where e.EntityName == "VResumoVendas_Cancelamento" select e) {
					// A field is recognised either by its property name or by its underlying
					// column expression, so both spellings filter QtdeCupons.
					foreach (EntitySearchExpression item in from e in item_vResumoVendas_Cancelamento.Expressions where e.Name == "Field" && (e.Value.ToString() == "QtdeCupons" || e.Value.ToString() == "LJV_ATENDIMENTO.ID_ATENDIMENTO") select e) {
						// The expressions form flat triples of Field, Operator and Value. For
						// example, [Field "QtdeCupons", Operator ">=", Value 5L] gives index 0,
						// passes the check 0+2 < 3, and adds QtdeCupons >= 5.
						index = item_vResumoVendas_Cancelamento.Expressions.IndexOf(item);
						// This bounds check stops the index+1 and index+2 lookups from running
						// past the list when a Field is among its last two items.
						if ((index + 2) < item_vResumoVendas_Cancelamento.Expressions.Count)
							if (item_vResumoVendas_Cancelamento.Expressions[index + 1].Name == "Operator" && item_vResumoVendas_Cancelamento.Expressions[index + 2].Name == "Value") {
								expr = item_vResumoVendas_Cancelamento.Expressions[index + 1].Value.ToString();
								val = item_vResumoVendas_Cancelamento.Expressions[index + 2].Value;
								// A null or empty value drops only this criterion, and the loop
								// moves on to the next matching field.
								if (val.IsNullOrEmpty()) continue;

								// An operator outside these six cases adds no filter for this
								// field.
								switch (expr) {
									// Unboxing with (long) succeeds only if the value was boxed as
									// a long, so a boxed int throws InvalidCastException. Each
									// case copies the value into its own local, which the lambda
									// then captures.
									case "==": long qtdeCupons1 = (long)val; query = query.Where(r => r.QtdeCupons == qtdeCupons1); break;
									case "!=": long qtdeCupons2 = (long)val; query = query.Where(r => r.QtdeCupons != qtdeCupons2); break;
									case "<": long qtdeCupons3 = (long)val; query = query.Where(r => r.QtdeCupons < qtdeCupons3); break;
									case "<=": long qtdeCupons4 = (long)val; query = query.Where(r => r.QtdeCupons <= qtdeCupons4); break;
									case ">": long qtdeCupons5 = (long)val; query = query.Where(r => r.QtdeCupons > qtdeCupons5); break;
									case ">=": long qtdeCupons6 = (long)val; query = query.Where(r => r.QtdeCupons >= qtdeCupons6); break;
								}
							}
					}

					// The average ticket filter matches either the TicketMedio name or its
					// total-divided-by-count column expression, and otherwise follows the same
					// triple layout as above.
					foreach (var item in from e in item_vResumoVendas_Cancelamento.Expressions where e.Name == "Field" && (e.Value.ToString() == "TicketMedio" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL / Count(LJV_ATENDIMENTO.ID_ATENDIMENTO)") select e) {
						index = item_vResumoVendas_Cancelamento.Expressions.IndexOf(item);
						if ((index + 2) < item_vResumoVendas_Cancelamento.Expressions.Count)
							if (item_vResumoVendas_Cancelamento.Expressions[index + 1].Name == "Operator" && item_vResumoVendas_Cancelamento.Expressions[index + 2].Name == "Value") {
								expr = item_vResumoVendas_Cancelamento.Expressions[index + 1].Value.ToString();
								val = item_vResumoVendas_Cancelamento.Expressions[index + 2].Value;
								if (val.IsNullOrEmpty()) continue;

								switch (expr) {
									// The (decimal?) cast needs a boxed decimal, so a boxed double
									// or int value throws InvalidCastException here.
									case "==": decimal? ticketMedio1 = (decimal?)val; query = query.Where(r => r.TicketMedio == ticketMedio1); break;
									case "!=": decimal? ticketMedio2 = (decimal?)val; query = query.Where(r => r.TicketMedio != ticketMedio2); break;
									case "<": decimal? ticketMedio3 = (decimal?)val; query = query.Where(r => r.TicketMedio < ticketMedio3); break;
									case "<=": decimal? ticketMedio4 = (decimal?)val; query = query.Where(r => r.TicketMedio <= ticketMedio4); break;
									case ">": decimal? ticketMedio5 = (decimal?)val; query = query.Where(r => r.TicketMedio > ticketMedio5); break;
									case ">=": decimal? ticketMedio6 = (decimal?)val; query = query.Where(r => r.TicketMedio >= ticketMedio6); break;
								}
							}
					}
				}
			}
		}
		/// <summary>
		/// Applies the same logic as the cancellation filter, but to entries named
		/// VResumoVendas_Devolucao and to that view's query.
		/// </summary>
		[Ignore]
		private void SetVResumoVendas_DevolucaoBusinessFilter(ref IQueryable<VResumoVendas_Devolucao> query, List<EntitySearch> entitySearchList) {
			if (entitySearchList.Count > 0) {
				string expr;
				int index;
				object val;

				foreach (EntitySearch item_vResumoVendas_Devolucao in from e in entitySearchList where e.EntityName == "VResumoVendas_Devolucao" select e) {
					// Coupon count criteria for the return view, matched by property name or by
					// column expression.
					foreach (EntitySearchExpression item in from e in item_vResumoVendas_Devolucao.Expressions where e.Name == "Field" && (e.Value.ToString() == "QtdeCupons" || e.Value.ToString() == "LJV_ATENDIMENTO.ID_ATENDIMENTO") select e) {
						index = item_vResumoVendas_Devolucao.Expressions.IndexOf(item);
						if ((index + 2) < item_vResumoVendas_Devolucao.Expressions.Count)
							if (item_vResumoVendas_Devolucao.Expressions[index + 1].Name == "Operator" && item_vResumoVendas_Devolucao.Expressions[index + 2].Name == "Value") {
								expr = item_vResumoVendas_Devolucao.Expressions[index + 1].Value.ToString();
								val = item_vResumoVendas_Devolucao.Expressions[index + 2].Value;
								if (val.IsNullOrEmpty()) continue;

								switch (expr) {
									case "==": long qtdeCupons1 = (long)val; query = query.Where(r => r.QtdeCupons == qtdeCupons1); break;
									case "!=": long qtdeCupons2 = (long)val; query = query.Where(r => r.QtdeCupons != qtdeCupons2); break;
									case "<": long qtdeCupons3 = (long)val; query = query.Where(r => r.QtdeCupons < qtdeCupons3); break;
									case "<=": long qtdeCupons4 = (long)val; query = query.Where(r => r.QtdeCupons <= qtdeCupons4); break;
									case ">": long qtdeCupons5 = (long)val; query = query.Where(r => r.QtdeCupons > qtdeCupons5); break;
									case ">=": long qtdeCupons6 = (long)val; query = query.Where(r => r.QtdeCupons >= qtdeCupons6); break;
								}
							}
					}

					// Average ticket criteria for the return view, with the same bounds and
					// operator checks as the coupon loop.
					foreach (var item in from e in item_vResumoVendas_Devolucao.Expressions where e.Name == "Field" && (e.Value.ToString() == "TicketMedio" || e.Value.ToString() == "LJV_ATENDIMENTO.VALOR_TOTAL / Count(LJV_ATENDIMENTO.ID_ATENDIMENTO)") select e) {
						index = item_vResumoVendas_Devolucao.Expressions.IndexOf(item);
						if ((index + 2) < item_vResumoVendas_Devolucao.Expressions.Count)
							if (item_vResumoVendas_Devolucao.Expressions[index + 1].Name == "Operator" && item_vResumoVendas_Devolucao.Expressions[index + 2].Name == "Value") {
								expr = item_vResumoVendas_Devolucao.Expressions[index + 1].Value.ToString();
								val = item_vResumoVendas_Devolucao.Expressions[index + 2].Value;
								// As with the coupon filter, a null or empty value skips only this
								// criterion.
								if (val.IsNullOrEmpty()) continue;

								switch (expr) {
									case "==": decimal? ticketMedio1 = (decimal?)val; query = query.Where(r => r.TicketMedio == ticketMedio1); break;
									case "!=": decimal? ticketMedio2 = (decimal?)val; query = query.Where(r => r.TicketMedio != ticketMedio2); break;
									case "<": decimal? ticketMedio3 = (decimal?)val; query = query.Where(r => r.TicketMedio < ticketMedio3); break;
									case "<=": decimal? ticketMedio4 = (decimal?)val; query = query.Where(r => r.TicketMedio <= ticketMedio4); break;
									case ">": decimal? ticketMedio5 = (decimal?)val; query = query.Where(r => r.TicketMedio > ticketMedio5); break;
									case ">=": decimal? ticketMedio6 = (decimal?)val; query = query.Where(r => r.TicketMedio >= ticketMedio6); break;
								}
							}
					}
				}
			}
		}
	}
}
