/*
 * Narrows a query of VResumoVendas_TipoPagamentoDetalhado rows using search criteria sent as flat
 * expression lists. In each matching EntitySearch, a "Field" item is expected to be followed by an
 * "Operator" item and then a "Value" item. The method finds these triples for ParcelasCartao and
 * Valor and appends one Where per triple to the query passed by ref. Because each filter is added
 * to the previous one, several triples combine with AND. A triple with an empty value or an
 * unrecognised operator adds nothing.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.Data.SqlClient;
    using System.Data.Common;


    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region Custom Code

        /// <summary>
        /// Replaces the caller's query variable with the filtered query through the ref parameter.
        /// Because IQueryable Where only composes the expression, nothing runs against the data
        /// source here.
        /// </summary>
        [Ignore]
        private void SetVResumoVendas_TipoPagamentoDetalhadoBusinessFilter(ref IQueryable<VResumoVendas_TipoPagamentoDetalhado> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query exactly as it was passed in.
            if (entitySearchList.Count > 0)
            {
                // These scratch variables are reused by both field loops and are overwritten for
                // each triple that is found.
                int fieldIndex;
                string operatorValue;
                object searchValue;

                // Searches aimed at other entities are ignored. If several searches name this
                // entity, all of their triples are applied.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_TipoPagamentoDetalhado"))
                {
                    // ParcelasCartao|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO
                    foreach (var parcelasCartaoExpression in entitySearch.Expressions.Where(e => e.Name == "Field"
                        && (e.Value.ToString() == "ParcelasCartao" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")))
                    {
                        // The Field item's position locates its Operator and Value neighbours. For
                        // example, Field at 0 means the Operator is at 1 and the Value at 2.
                        fieldIndex = entitySearch.Expressions.IndexOf(parcelasCartaoExpression);
                        // Guards against reading past the end of the list. With Count 3, a Field
                        // at index 0 passes (0+2 < 3), while a Field at index 1 or 2 is skipped.
                        if ((fieldIndex + 2) < entitySearch.Expressions.Count)
                        {
                            // The three items must appear in exactly this order. Any other
                            // arrangement is skipped without adding a filter.
                            if (entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
                                entitySearch.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
                                // The value stays boxed as object until a case casts it to the
                                // column's type.
                                searchValue = entitySearch.Expressions[fieldIndex + 2].Value;

                                // Se não há o valor da pesquisa vamos para o próximo item da lista
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                // The switch has no default branch. Any operator string other than
                                // the six listed leaves the query unchanged.
                                switch (operatorValue)
                                {
                                    case "==":
                                        {
                                            // Unboxing to double succeeds only if the boxed value
                                            // is a double. A boxed int or decimal here throws
                                            // InvalidCastException.
                                            var tmpParcelasCartao = (double)searchValue;

                                            // The lambda captures the local variable, so the value
                                            // enters the expression tree as a closure value rather
                                            // than a literal.
                                            query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var tmpParcelasCartao = (double)searchValue;

                                            query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao);
                                            break;
                                        }
                                    case "<":
                                        {
                                            var tmpParcelasCartao = (double)searchValue;

                                            // Each case block declares its own tmpParcelasCartao.
                                            // The braces keep these same-named locals in separate
                                            // scopes.
                                            query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            var tmpParcelasCartao = (double)searchValue;

                                            query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao);
                                            break;
                                        }
                                    case ">":
                                        {
                                            var tmpParcelasCartao = (double)searchValue;

                                            query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            var tmpParcelasCartao = (double)searchValue;

                                            query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Valor|LJV_ATENDIMENTO_PGTO.VALOR
                    foreach (var valorExpression in entitySearch.Expressions.Where(e => e.Name == "Field"
                        && (e.Value.ToString() == "Valor" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VALOR")))
                    {
                        // Same Field/Operator/Value lookup as above, here for Valor under either
                        // of its two accepted field names.
                        fieldIndex = entitySearch.Expressions.IndexOf(valorExpression);
                        // The same end-of-list guard applies: a Valor Field in one of the last two
                        // slots is skipped.
                        if ((fieldIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
                                entitySearch.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                operatorValue = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
                                searchValue = entitySearch.Expressions[fieldIndex + 2].Value;

                                // Se não há o valor da pesquisa vamos para o próximo item da lista
                                if (searchValue.IsNullOrEmpty())
                                    continue;

                                switch (operatorValue)
                                {
                                    case "==":
                                        {
                                            // The cast to nullable decimal needs a boxed decimal.
                                            // Since empty values were already skipped, tmpValor
                                            // normally holds a value.
                                            var tmpValor = (decimal?)searchValue;

                                            // Comparing with a nullable operand uses lifted
                                            // operators. A row whose Valor is null is not equal to
                                            // a non-null tmpValor, so it is excluded here.
                                            query = query.Where(r => r.Valor == tmpValor);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var tmpValor = (decimal?)searchValue;

                                            // With lifted inequality, a null Valor counts as
                                            // different from a non-null tmpValor. Those rows
                                            // therefore stay in the result for "!=".
                                            query = query.Where(r => r.Valor != tmpValor);
                                            break;
                                        }
                                    case "<":
                                        {
                                            var tmpValor = (decimal?)searchValue;

                                            // A lifted ordering comparison is false when either
                                            // side is null. This holds for all four range
                                            // operators, so rows with a null Valor never pass
                                            // them.
                                            query = query.Where(r => r.Valor < tmpValor);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            var tmpValor = (decimal?)searchValue;

                                            query = query.Where(r => r.Valor <= tmpValor);
                                            break;
                                        }
                                    case ">":
                                        {
                                            var tmpValor = (decimal?)searchValue;

                                            query = query.Where(r => r.Valor > tmpValor);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            var tmpValor = (decimal?)searchValue;

                                            // This is the last operator handled. Filters from
                                            // earlier triples remain in the query, so a pair such
                                            // as ">=" 10 and "<" 20 selects values from 10 up to,
                                            // but not including, 20.
                                            query = query.Where(r => r.Valor >= tmpValor);
                                            break;
                                        }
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
