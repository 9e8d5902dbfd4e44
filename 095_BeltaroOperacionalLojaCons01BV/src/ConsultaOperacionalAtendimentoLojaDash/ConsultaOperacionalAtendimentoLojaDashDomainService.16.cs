/*
 * Narrows queries over payment-type rows by applying client-supplied search criteria to two
 * fields, ParcelasCartao (a double) and Valor (a nullable decimal). Each method keeps only the
 * EntitySearch entries whose EntityName matches its entity. Inside those, it looks for a "Field"
 * expression naming one of the two fields, reads the "Operator" and "Value" expressions that
 * follow it, and appends one Where clause per valid triple. Both methods follow the same algorithm
 * on different entity types. Filters accumulate with AND semantics, and nothing runs until the
 * caller enumerates the query.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// IgnoreAttribute keeps the domain service from exposing this helper as a client-callable
        /// operation. The query is passed by ref so each appended Where replaces the caller's
        /// variable.
        /// </summary>
        [IgnoreAttribute()]
        private void SetTipoPagamentoBusinessFilter(ref IQueryable<TipoPagamento> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched. The list itself must be non-null,
            // since Count is read directly.
            if ((entitySearchList.Count > 0))
            {
                int num;
                string strOperation;
                object objValue;
                // Several searches may share the entity name, and every one of them adds its
                // filters.
                foreach (Beltaro.Tools.EntitySearch search in entitySearchList.Where(e => (e.EntityName == "TipoPagamento")))
                {
                    // A field may be named either by its property name or by its column-qualified
                    // name, so both spellings match.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => ((e.Name == "Field") && ((e.Value.ToString() == "ParcelasCartao") || (e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")))))
                    {
                        // The expression list is read positionally, with the operator and value
                        // expected immediately after the field. IndexOf returns the first equal
                        // entry.
                        num = search.Expressions.IndexOf(expression);
                        // Both following slots must exist. For example, with 5 expressions and the
                        // field at index 2, 2+2=4<5 passes, while a field at index 3 is skipped.
                        if (((num + 2) < search.Expressions.Count))
                        {
                            // If the next two entries are not exactly Operator then Value, the
                            // triple is ignored rather than misread.
                            if (((search.Expressions[(num + 1)].Name == "Operator") && (search.Expressions[(num + 2)].Name == "Value")))
                            {
                                strOperation = search.Expressions[(num + 1)].Value.ToString();
								objValue = search.Expressions[(num + 2)].Value;
								// Null or empty values add no filter, so a blank criterion means
								// "don't filter on this field".
								if (ObjectExtension.IsNullOrEmpty(objValue))
								{
									continue;
								}
                                // Only the six comparison operators are handled. Any other
                                // operator string silently adds nothing.
                                switch (strOperation)
                                {
									case "==":
										// Unboxing with (double) requires the boxed value to be
										// exactly a double. A boxed int or string throws
										// InvalidCastException here. Each case copies the value
										// into its own local so the lambda captures a fixed value.
										double tmpParcelasCartao1 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao1);
										break;
									case "!=":
										double tmpParcelasCartao2 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao2);
										break;
									case "<":
										double tmpParcelasCartao3 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao3);
										break;
									case "<=":
										double tmpParcelasCartao4 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao4);
										break;
									case ">":
										double tmpParcelasCartao5 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao5);
										break;
									case ">=":
										double tmpParcelasCartao6 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao6);
										break;
                                }
							}
						}
					}
                    // The Valor loop runs after the ParcelasCartao loop on the same search, so
                    // both fields can constrain the query together.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => ((e.Name == "Field") && ((e.Value.ToString() == "Valor") || (e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VALOR")))))
                    {
                        num = search.Expressions.IndexOf(expression);
                        if (((num + 2) < search.Expressions.Count))
                        {
                            if (((search.Expressions[(num + 1)].Name == "Operator") && (search.Expressions[(num + 2)].Name == "Value")))
                            {
                                strOperation = search.Expressions[(num + 1)].Value.ToString();
								objValue = search.Expressions[(num + 2)].Value;
								if (ObjectExtension.IsNullOrEmpty(objValue))
								{
									// Skips only this expression; other Valor criteria in the same
									// search are still processed.
									continue;
								}
                                switch (strOperation)
                                {
									case "==":
										// The cast to decimal? accepts a boxed decimal. Other
										// numeric boxes, such as double, throw on unboxing.
										decimal? tmpValor1 = (decimal?)objValue;
										query = query.Where(r => r.Valor == tmpValor1);
										break;
									case "!=":
										decimal? tmpValor2 = (decimal?)objValue;
										query = query.Where(r => r.Valor != tmpValor2);
										break;
									case "<":
										decimal? tmpValor3 = (decimal?)objValue;
										// With a nullable operand, C# lifted comparisons yield
										// false when either side is null, so rows with no Valor
										// fail every ordering test.
										query = query.Where(r => r.Valor < tmpValor3);
										break;
									case "<=":
										decimal? tmpValor4 = (decimal?)objValue;
										query = query.Where(r => r.Valor <= tmpValor4);
										break;
									case ">":
										decimal? tmpValor5 = (decimal?)objValue;
										query = query.Where(r => r.Valor > tmpValor5);
										break;
									case ">=":
										decimal? tmpValor6 = (decimal?)objValue;
										query = query.Where(r => r.Valor >= tmpValor6);
										break;
                                }
							}
						}
					}
				}
			}
        }
        
        /// <summary>
        /// Mirrors the TipoPagamento filter for the detailed entity and accepts the same field and
        /// column names. A change to one method usually needs the same change here.
        /// </summary>
        [IgnoreAttribute()]
        private void SetTipoPagamentoDetalhadoBusinessFilter(ref IQueryable<TipoPagamentoDetalhado> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            if ((entitySearchList.Count > 0))
            {
                int num;
                string strOperation;
                object objValue;
                // Matches only searches tagged "TipoPagamentoDetalhado"; searches for the plain
                // entity are left to the other method.
                foreach (Beltaro.Tools.EntitySearch search in entitySearchList.Where(e => (e.EntityName == "TipoPagamentoDetalhado")))
                {
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => ((e.Name == "Field") && ((e.Value.ToString() == "ParcelasCartao") || (e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")))))
                    {
                        // If the field sits in the last two positions, the bounds check below
                        // drops it without error.
                        num = search.Expressions.IndexOf(expression);
                        if (((num + 2) < search.Expressions.Count))
                        {
                            if (((search.Expressions[(num + 1)].Name == "Operator") && (search.Expressions[(num + 2)].Name == "Value")))
                            {
                                strOperation = search.Expressions[(num + 1)].Value.ToString();
								objValue = search.Expressions[(num + 2)].Value;
								// Blank values are skipped before the operator is read, so an
								// unknown operator with an empty value costs nothing.
								if (ObjectExtension.IsNullOrEmpty(objValue))
								{
									continue;
								}
                                switch (strOperation)
                                {
									case "==":
										// Same exact-double requirement as in the other method; a
										// value deserialized as another numeric type throws here.
										double tmpParcelasCartao1 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao1);
										break;
									case "!=":
										double tmpParcelasCartao2 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao2);
										break;
									case "<":
										double tmpParcelasCartao3 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao3);
										break;
									case "<=":
										double tmpParcelasCartao4 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao4);
										break;
									case ">":
										double tmpParcelasCartao5 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao5);
										break;
									case ">=":
										double tmpParcelasCartao6 = (double)objValue;
										query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao6);
										break;
                                }
							}
						}
					}
                    // Valor criteria for the detailed entity are applied after its ParcelasCartao
                    // criteria; order doesn't change the AND result.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in search.Expressions.Where(e => ((e.Name == "Field") && ((e.Value.ToString() == "Valor") || (e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VALOR")))))
                    {
                        num = search.Expressions.IndexOf(expression);
                        if (((num + 2) < search.Expressions.Count))
                        {
                            if (((search.Expressions[(num + 1)].Name == "Operator") && (search.Expressions[(num + 2)].Name == "Value")))
                            {
                                strOperation = search.Expressions[(num + 1)].Value.ToString();
								objValue = search.Expressions[(num + 2)].Value;
								if (ObjectExtension.IsNullOrEmpty(objValue))
								{
									continue;
								}
                                // An unrecognized operator falls out of the switch with the query
                                // unchanged.
                                switch (strOperation)
                                {
									case "==":
										// Unboxed per case so each closure holds its own value;
										// reusing one shared local across cases would still work,
										// since only one case runs per triple.
										decimal? tmpValor1 = (decimal?)objValue;
										query = query.Where(r => r.Valor == tmpValor1);
										break;
									case "!=":
										decimal? tmpValor2 = (decimal?)objValue;
										query = query.Where(r => r.Valor != tmpValor2);
										break;
									case "<":
										decimal? tmpValor3 = (decimal?)objValue;
										query = query.Where(r => r.Valor < tmpValor3);
										break;
									case "<=":
										decimal? tmpValor4 = (decimal?)objValue;
										query = query.Where(r => r.Valor <= tmpValor4);
										break;
									case ">":
										decimal? tmpValor5 = (decimal?)objValue;
										query = query.Where(r => r.Valor > tmpValor5);
										break;
									case ">=":
										// For example, ">=" with 100 keeps rows whose Valor is 100
										// or more. Rows with a null Valor are excluded.
										decimal? tmpValor6 = (decimal?)objValue;
										query = query.Where(r => r.Valor >= tmpValor6);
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
