/*
 * Narrows an IQueryable of LnfNotaFiscalSaida rows using search criteria passed in as a list of
 * EntitySearch objects. Only searches whose EntityName is "LnfNotaFiscalSaida" are read. Each one
 * holds a flat Expressions list in which a Field entry should be followed directly by an Operator
 * entry and then a Value entry. For each supported property, a separate loop finds its Field
 * entries, reads the operator and value that follow, unboxes the value to the property's type and
 * appends a Where clause, so all recognized criteria combine with AND. The query is rewritten
 * through a ref parameter and is only composed here, never executed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity;



namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext {
		/// <summary>Aplica os filtros informados na entitySearchList</summary>
        [IgnoreAttribute()]
        private void SetLnfNotaFiscalSaidaBusinessFilter(ref IQueryable<LnfNotaFiscalSaida> query, List<EntitySearch> entitySearchList) {

			// With an empty list nothing is touched and the caller's query comes back as it went
			// in; Count on a null list would throw, so callers pass at least an empty list.
			if (entitySearchList.Count > 0) {
				// Criteria for other entities in the same list are left for their own filter
				// methods; if several searches name this entity, their clauses all stack on one
				// query.
				var entitySearchListLocal = entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalSaida");
				// The loops below run in a fixed order, one per property, and each adds zero or
				// more Where calls, so one search can filter several columns at once.
				foreach (var itemSearch in entitySearchListLocal) {
					// A Field entry is matched by the text of its Value, so the property name must
					// be spelled exactly as the entity property, with case and no prefix.
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNotaFiscalSaidaCompl" || e.Value.ToString() == "0"))) {
						// The position of the Field entry is needed because the operator and value
						// are not linked to it except by sitting at the next two positions.
						var exp = itemSearch.Expressions.IndexOf(expField);
						// Guards against a Field at the end of the list: with 5 entries a Field at
						// index 3 fails, since 5 < 5 is false, and is skipped without error.
						if (exp + 2 < itemSearch.Expressions.Count) {
							// If the two following entries are not exactly Operator then Value,
							// the triple is treated as malformed and ignored rather than guessed
							// at.
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								// When the IsNullOrEmpty check from Beltaro.Tools is true,
								// continue moves on to the next Field entry of this same loop, so
								// a blank criterion adds no filter.
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Declared inside the loop body so every pass gets its own
								// variable; each Where lambda captures its own copy, and deferred
								// execution still sees the right value later.
								long? tmpIdNotaFiscalSaidaCompl;
								// An operator text not listed here, such as "Like" on a numeric
								// field, falls through the switch and silently adds no clause.
								switch (tempOperator) {
									case "==":
										// This is an unboxing cast, so Value must already hold a
										// boxed long or null; a boxed int or a string such as "42"
										// throws InvalidCastException here.
										tmpIdNotaFiscalSaidaCompl = (long?) value;
										// Reassigning query chains a new Where onto the previous
										// ones, so ">= 10" followed by "<= 20" yields rows with
										// the value between 10 and 20 inclusive.
										query = query.Where(r => r.IdNotaFiscalSaidaCompl == tmpIdNotaFiscalSaidaCompl);
									break;
									case "!=":
										tmpIdNotaFiscalSaidaCompl = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaCompl != tmpIdNotaFiscalSaidaCompl);
									break;
									case "<":
										tmpIdNotaFiscalSaidaCompl = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaCompl < tmpIdNotaFiscalSaidaCompl);
									break;
									case "<=":
										tmpIdNotaFiscalSaidaCompl = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaCompl <= tmpIdNotaFiscalSaidaCompl);
									break;
									case ">":
										tmpIdNotaFiscalSaidaCompl = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaCompl > tmpIdNotaFiscalSaidaCompl);
									break;
									case ">=":
										tmpIdNotaFiscalSaidaCompl = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaCompl >= tmpIdNotaFiscalSaidaCompl);
									break;
								}
							}
						}
					}
					// Same Field/Operator/Value pattern as the block above, applied to
					// IdNotaFiscalSaidaRateio with the same six comparison operators.
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNotaFiscalSaidaRateio" || e.Value.ToString() == "0"))) {
						var exp = itemSearch.Expressions.IndexOf(expField);
						if (exp + 2 < itemSearch.Expressions.Count) {
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Value must be a boxed long for the unboxing casts below to
								// succeed.
								long? tmpIdNotaFiscalSaidaRateio;
								switch (tempOperator) {
									case "==":
										tmpIdNotaFiscalSaidaRateio = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaRateio == tmpIdNotaFiscalSaidaRateio);
									break;
									case "!=":
										tmpIdNotaFiscalSaidaRateio = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaRateio != tmpIdNotaFiscalSaidaRateio);
									break;
									case "<":
										tmpIdNotaFiscalSaidaRateio = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaRateio < tmpIdNotaFiscalSaidaRateio);
									break;
									case "<=":
										tmpIdNotaFiscalSaidaRateio = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaRateio <= tmpIdNotaFiscalSaidaRateio);
									break;
									case ">":
										tmpIdNotaFiscalSaidaRateio = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaRateio > tmpIdNotaFiscalSaidaRateio);
									break;
									case ">=":
										tmpIdNotaFiscalSaidaRateio = (long?) value;
										query = query.Where(r => r.IdNotaFiscalSaidaRateio >= tmpIdNotaFiscalSaidaRateio);
									break;
								}
							}
						}
					}
					// Boolean criterion: only equality and inequality make sense, so the switch
					// below accepts just "==" and "!=".
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaNotaEspelho" || e.Value.ToString() == "false"))) {
						var exp = itemSearch.Expressions.IndexOf(expField);
						if (exp + 2 < itemSearch.Expressions.Count) {
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Value must be a boxed bool; the text "true" or a boxed int would
								// throw InvalidCastException on the cast.
								bool tmpIndicaNotaEspelho;
								// Ordering operators such as "<" on this flag match no case and
								// are dropped without a filter.
								switch (tempOperator) {
									case "==":
										tmpIndicaNotaEspelho = (bool) value;
										query = query.Where(r => r.IndicaNotaEspelho == tmpIndicaNotaEspelho);
									break;
									case "!=":
										tmpIndicaNotaEspelho = (bool) value;
										query = query.Where(r => r.IndicaNotaEspelho != tmpIndicaNotaEspelho);
									break;
								}
							}
						}
					}
					// Second boolean flag, handled exactly like IndicaNotaEspelho: only "==" and
					// "!=" add a clause.
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaProcessaNota" || e.Value.ToString() == "false"))) {
						var exp = itemSearch.Expressions.IndexOf(expField);
						if (exp + 2 < itemSearch.Expressions.Count) {
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								bool tmpIndicaProcessaNota;
								switch (tempOperator) {
									case "==":
										tmpIndicaProcessaNota = (bool) value;
										query = query.Where(r => r.IndicaProcessaNota == tmpIndicaProcessaNota);
									break;
									case "!=":
										tmpIndicaProcessaNota = (bool) value;
										query = query.Where(r => r.IndicaProcessaNota != tmpIndicaProcessaNota);
									break;
								}
							}
						}
					}
					// This Field entry is accepted either under its property name or under the
					// table-qualified column text shown here, and both lead to the same property
					// filter.
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxIndicadorFormaPgto" || e.Value.ToString() == "LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO"))) {
						var exp = itemSearch.Expressions.IndexOf(expField);
						if (exp + 2 < itemSearch.Expressions.Count) {
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Value must be a boxed short; a boxed int, which numeric literals
								// usually produce, would fail the unboxing cast.
								short? tmpLxIndicadorFormaPgto;
								switch (tempOperator) {
									case "==":
										tmpLxIndicadorFormaPgto = (short?) value;
										// The property is cast to int? and the short? value is
										// widened to int? by the lifted comparison, so both sides
										// are compared as nullable ints; a null on either side
										// makes the comparison false.
										query = query.Where(r => (int?)r.LxIndicadorFormaPgto == tmpLxIndicadorFormaPgto);
									break;
									case "!=":
										tmpLxIndicadorFormaPgto = (short?) value;
										query = query.Where(r => (int?)r.LxIndicadorFormaPgto != tmpLxIndicadorFormaPgto);
									break;
									case "<":
										tmpLxIndicadorFormaPgto = (short?) value;
										query = query.Where(r => (int?)r.LxIndicadorFormaPgto < tmpLxIndicadorFormaPgto);
									break;
									case "<=":
										tmpLxIndicadorFormaPgto = (short?) value;
										query = query.Where(r => (int?)r.LxIndicadorFormaPgto <= tmpLxIndicadorFormaPgto);
									break;
									case ">":
										tmpLxIndicadorFormaPgto = (short?) value;
										query = query.Where(r => (int?)r.LxIndicadorFormaPgto > tmpLxIndicadorFormaPgto);
									break;
									case ">=":
										tmpLxIndicadorFormaPgto = (short?) value;
										query = query.Where(r => (int?)r.LxIndicadorFormaPgto >= tmpLxIndicadorFormaPgto);
									break;
								}
							}
						}
					}
					// Text criterion: besides "==" and "!=", it supports pattern matching, either
					// through a SQL-style "Like" operator or by passing Contains, StartsWith or
					// EndsWith directly as the operator.
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MensagemErro" || e.Value.ToString() == "''"))) {
						var exp = itemSearch.Expressions.IndexOf(expField);
						if (exp + 2 < itemSearch.Expressions.Count) {
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// A "Like" operator is turned into one of the string-method
								// operators handled by the switch, based on where the % wildcards
								// sit.
								if (tempOperator == "Like") {
									var tmpValor = value.ToString();
									// A pattern that starts and ends with %, for example
									// "%timeout%", becomes Contains with "timeout".
									if (tmpValor.Right(1) == "%" && tmpValor.Left(1) == "%") {
										tmpValor = tmpValor.Replace("%", "");
										tempOperator = "Contains";
									}
									else if (tmpValor.Left(1) == "%") {
										tmpValor = tmpValor.Replace("%", "");
										tempOperator = "EndsWith";
									}
									else {
										tmpValor = tmpValor.Replace("%", "");
										tempOperator = "StartsWith";
									}
									// The value is replaced by the cleaned text so that the casts
									// below read the pattern without wildcards.
									value = tmpValor;
								}
								string tmpMensagemErro;
								// Value must be a boxed string here; for "Like" it always is,
								// because it was rebuilt from ToString above.
								switch (tempOperator) {
									case "==":
										tmpMensagemErro = (string) value;
										query = query.Where(r => r.MensagemErro == tmpMensagemErro);
									break;
									case "!=":
										tmpMensagemErro = (string) value;
										query = query.Where(r => r.MensagemErro != tmpMensagemErro);
									break;
									// The string methods below are composed into the query's
									// expression tree and evaluated by the query provider, so case
									// sensitivity depends on that provider and the data store.
									case "Contains":
										tmpMensagemErro = (string) value;
										query = query.Where(r => r.MensagemErro.Contains(tmpMensagemErro));
									break;
									case "StartsWith":
										tmpMensagemErro = (string) value;
										query = query.Where(r => r.MensagemErro.StartsWith(tmpMensagemErro));
									break;
									case "EndsWith":
										tmpMensagemErro = (string) value;
										query = query.Where(r => r.MensagemErro.EndsWith(tmpMensagemErro));
									break;
								}
							}
						}
					}
					// Same six-operator comparison, applied to the non-nullable decimal PesoBruto.
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PesoBruto" || e.Value.ToString() == "0"))) {
						var exp = itemSearch.Expressions.IndexOf(expField);
						if (exp + 2 < itemSearch.Expressions.Count) {
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Value must be a boxed decimal; a boxed double or int throws on
								// the unboxing cast, so callers must send decimal values for
								// weights and amounts.
								decimal tmpPesoBruto;
								switch (tempOperator) {
									case "==":
										tmpPesoBruto = (decimal) value;
										query = query.Where(r => r.PesoBruto == tmpPesoBruto);
									break;
									case "!=":
										tmpPesoBruto = (decimal) value;
										query = query.Where(r => r.PesoBruto != tmpPesoBruto);
									break;
									case "<":
										tmpPesoBruto = (decimal) value;
										query = query.Where(r => r.PesoBruto < tmpPesoBruto);
									break;
									case "<=":
										tmpPesoBruto = (decimal) value;
										query = query.Where(r => r.PesoBruto <= tmpPesoBruto);
									break;
									case ">":
										tmpPesoBruto = (decimal) value;
										query = query.Where(r => r.PesoBruto > tmpPesoBruto);
									break;
									case ">=":
										tmpPesoBruto = (decimal) value;
										query = query.Where(r => r.PesoBruto >= tmpPesoBruto);
									break;
								}
							}
						}
					}
					// Identical handling for PesoLiquido, so a weight range can be built from two
					// entries, for example ">" 0 and "<=" 100.
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PesoLiquido" || e.Value.ToString() == "0"))) {
						var exp = itemSearch.Expressions.IndexOf(expField);
						if (exp + 2 < itemSearch.Expressions.Count) {
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								decimal tmpPesoLiquido;
								switch (tempOperator) {
									case "==":
										tmpPesoLiquido = (decimal) value;
										query = query.Where(r => r.PesoLiquido == tmpPesoLiquido);
									break;
									case "!=":
										tmpPesoLiquido = (decimal) value;
										query = query.Where(r => r.PesoLiquido != tmpPesoLiquido);
									break;
									case "<":
										tmpPesoLiquido = (decimal) value;
										query = query.Where(r => r.PesoLiquido < tmpPesoLiquido);
									break;
									case "<=":
										tmpPesoLiquido = (decimal) value;
										query = query.Where(r => r.PesoLiquido <= tmpPesoLiquido);
									break;
									case ">":
										tmpPesoLiquido = (decimal) value;
										query = query.Where(r => r.PesoLiquido > tmpPesoLiquido);
									break;
									case ">=":
										tmpPesoLiquido = (decimal) value;
										query = query.Where(r => r.PesoLiquido >= tmpPesoLiquido);
									break;
								}
							}
						}
					}
					// ValorTotal is compared as a nullable decimal; under C# lifted operators a
					// row whose ValorTotal is null fails every comparison except "!=" against a
					// non-null value.
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotal" || e.Value.ToString() == "0"))) {
						var exp = itemSearch.Expressions.IndexOf(expField);
						if (exp + 2 < itemSearch.Expressions.Count) {
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Unboxing to decimal? accepts a boxed decimal or null, but null
								// never reaches this point because blank values were skipped
								// above.
								decimal? tmpValorTotal;
								switch (tempOperator) {
									case "==":
										tmpValorTotal = (decimal?) value;
										query = query.Where(r => r.ValorTotal == tmpValorTotal);
									break;
									case "!=":
										tmpValorTotal = (decimal?) value;
										query = query.Where(r => r.ValorTotal != tmpValorTotal);
									break;
									case "<":
										tmpValorTotal = (decimal?) value;
										query = query.Where(r => r.ValorTotal < tmpValorTotal);
									break;
									case "<=":
										tmpValorTotal = (decimal?) value;
										query = query.Where(r => r.ValorTotal <= tmpValorTotal);
									break;
									case ">":
										tmpValorTotal = (decimal?) value;
										query = query.Where(r => r.ValorTotal > tmpValorTotal);
									break;
									case ">=":
										tmpValorTotal = (decimal?) value;
										query = query.Where(r => r.ValorTotal >= tmpValorTotal);
									break;
								}
							}
						}
					}
					// The last supported property, ValorTotalProd, uses non-nullable decimal like
					// the weight fields. Any Field name not covered by one of these loops is
					// ignored by this method.
					foreach(var expField in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalProd" || e.Value.ToString() == "0"))) {
						var exp = itemSearch.Expressions.IndexOf(expField);
						if (exp + 2 < itemSearch.Expressions.Count) {
							if (itemSearch.Expressions[exp + 1].Name == "Operator" && itemSearch.Expressions[exp + 2].Name == "Value") {
								var tempOperator = itemSearch.Expressions[exp + 1].Value.ToString();
								var value = itemSearch.Expressions[exp + 2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Value must be a boxed decimal; after this loop, query holds
								// every recognized criterion ANDed together and goes back to the
								// caller through the ref parameter.
								decimal tmpValorTotalProd;
								switch (tempOperator) {
									case "==":
										tmpValorTotalProd = (decimal) value;
										query = query.Where(r => r.ValorTotalProd == tmpValorTotalProd);
									break;
									case "!=":
										tmpValorTotalProd = (decimal) value;
										query = query.Where(r => r.ValorTotalProd != tmpValorTotalProd);
									break;
									case "<":
										tmpValorTotalProd = (decimal) value;
										query = query.Where(r => r.ValorTotalProd < tmpValorTotalProd);
									break;
									case "<=":
										tmpValorTotalProd = (decimal) value;
										query = query.Where(r => r.ValorTotalProd <= tmpValorTotalProd);
									break;
									case ">":
										tmpValorTotalProd = (decimal) value;
										query = query.Where(r => r.ValorTotalProd > tmpValorTotalProd);
									break;
									case ">=":
										tmpValorTotalProd = (decimal) value;
										query = query.Where(r => r.ValorTotalProd >= tmpValorTotalProd);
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
