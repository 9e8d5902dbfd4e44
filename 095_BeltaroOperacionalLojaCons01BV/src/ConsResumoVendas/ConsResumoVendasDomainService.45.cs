/*
 * Narrows Entity Framework queries over two sales summary views by payment type, one of them split
 * by terminal, using client search criteria sent as a list of EntitySearch entries. Each filter
 * method keeps only the entries whose EntityName matches its view. It scans each entry's flat
 * expression list for a Field item naming ParcelasCartao or Valor, by property name or by column
 * name, and reads the next two items as the Operator and the Value. For each usable triple it
 * chains a Where onto the query passed by ref, so all criteria combine as AND. The [Ignore]
 * attribute keeps both helpers out of the operations the domain service exposes.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using System.Transactions;
    using System;
    using System.Linq;
    using Beltaro.Data;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using System.Data.Common;
    using System.Data.Entity.Infrastructure;

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {

        #region Custom Methods

        /// <summary>
        /// Aplica filtro de negocio para a tabela VResumoVendas_TipoPagamento, através da lista de pares (campo,valor).
        /// </summary>
        /// <param name="query">Objeto de consulta da entidade</param>
        /// <param name="entitySearchList">Lista de filtros para a tabela VResumoVendas_TipoPagamento</param>
        [Ignore]
        private void SetVResumoVendas_TipoPagamentoBusinessFilter(ref IQueryable<VResumoVendas_TipoPagamento> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list the method returns at once and the caller's query is left as it
            // was.
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by both field loops and are overwritten for every
                // matching Field item.
                int index;
                string searchOperator;
                object valueSearch;

                // Criteria for other entities in the same list are ignored here. If several
                // entries name this view, each one is applied in turn to the same query.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "VResumoVendas_TipoPagamento"))
                {
                    // Criteria are stored as Field, Operator, Value triples in one list, so a
                    // Field item only marks where a triple starts. Both the property name and the
                    // column name select the ParcelasCartao filter.
                    foreach (EntitySearchExpression item in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ParcelasCartao" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")))
                    {
                        // The Field item's position is used to find its Operator at index + 1 and
                        // its Value at index + 2.
                        index = es.Expressions.IndexOf(item);
                        // This guards against a triple cut short at the end of the list. For
                        // example, with Count 3 a Field at index 0 passes (2 < 3), but a Field at
                        // index 1 fails (3 < 3) and is skipped.
                        if (index + 2 < es.Expressions.Count)
                        {
                            // A triple whose neighbours are not Operator then Value, in that
                            // order, is skipped without error.
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                searchOperator = es.Expressions[index + 1].Value.ToString();
                                valueSearch = es.Expressions[index + 2].Value;
                                // Values that the IsNullOrEmpty extension flags add no criterion,
                                // and the loop moves on to the next Field item.
                                if (valueSearch.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Operators are matched as exact strings. Any other operator text
                                // falls through the switch and leaves the query unchanged.
                                switch (searchOperator)
                                {
                                    case "==":
                                        // This is an unboxing cast, so the Value must hold a boxed
                                        // double. A boxed int, decimal or string throws
                                        // InvalidCastException here, not a mismatch in the query.
                                        var tmpParcelasCartao1 = (double)valueSearch;
                                        // Each case copies the value into its own local because
                                        // all switch sections share one scope and need distinct
                                        // names. The lambda captures that local, and each Where
                                        // wraps the previous query, so criteria accumulate.
                                        query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao1);
                                        break;
                                    case "!=":
                                        var tmpParcelasCartao2 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao2);
                                        break;
                                    case "<":
                                        var tmpParcelasCartao3 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao3);
                                        break;
                                    case "<=":
                                        var tmpParcelasCartao4 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao4);
                                        break;
                                    case ">":
                                        var tmpParcelasCartao5 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao5);
                                        break;
                                    case ">=":
                                        var tmpParcelasCartao6 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao6);
                                        break;
                                }
                            }
                        }
                    }

                    // The Valor triples are applied after every ParcelasCartao triple of the same
                    // entry. Because all filters are ANDed, this order does not change which rows
                    // match.
                    foreach (EntitySearchExpression item in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VALOR")))
                    {
                        index = es.Expressions.IndexOf(item);
                        if (index + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                searchOperator = es.Expressions[index + 1].Value.ToString();
                                valueSearch = es.Expressions[index + 2].Value;
                                if (valueSearch.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (searchOperator)
                                {
                                    case "==":
                                        // This unboxes to decimal?, so the Value must hold a boxed
                                        // decimal. A boxed double or int throws
                                        // InvalidCastException.
                                        var tmpValor1 = (decimal?)valueSearch;
                                        query = query.Where(r => r.Valor == tmpValor1);
                                        break;
                                    case "!=":
                                        var tmpValor2 = (decimal?)valueSearch;
                                        query = query.Where(r => r.Valor != tmpValor2);
                                        break;
                                    case "<":
                                        var tmpValor3 = (decimal?)valueSearch;
                                        // Valor is nullable, so rows whose Valor is null never
                                        // satisfy the ordering comparisons <, <=, > or >=.
                                        query = query.Where(r => r.Valor < tmpValor3);
                                        break;
                                    case "<=":
                                        var tmpValor4 = (decimal?)valueSearch;
                                        query = query.Where(r => r.Valor <= tmpValor4);
                                        break;
                                    case ">":
                                        var tmpValor5 = (decimal?)valueSearch;
                                        query = query.Where(r => r.Valor > tmpValor5);
                                        break;
                                    case ">=":
                                        var tmpValor6 = (decimal?)valueSearch;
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
        /// Aplica filtro de negocio para a tabela VResumoVendas_TipoPagamentoPorTerminal, através da lista de pares (campo,valor).
        /// </summary>
        /// <param name="query">Objeto de consulta da entidade</param>
        /// <param name="entitySearchList">Lista de filtros para a tabela VResumoVendas_TipoPagamentoPorTerminal</param>
        [Ignore]
        private void SetVResumoVendas_TipoPagamentoPorTerminalBusinessFilter(ref IQueryable<VResumoVendas_TipoPagamentoPorTerminal> query, List<EntitySearch> entitySearchList)
        {
            // This mirrors the filter for VResumoVendas_TipoPagamento: the same triple layout, the
            // same fields and the same value types. A change to one method usually needs the same
            // change in the other.
            if (entitySearchList.Count > 0)
            {
                int index;
                string searchOperator;
                object valueSearch;

                // Only entries named VResumoVendas_TipoPagamentoPorTerminal apply, so criteria
                // meant for the view that is not split by terminal are skipped even when both
                // share one list.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "VResumoVendas_TipoPagamentoPorTerminal"))
                {
                    // The accepted names are the same as in the other view, property or column, so
                    // a client can target either view with the same field text.
                    foreach (EntitySearchExpression item in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ParcelasCartao" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")))
                    {
                        index = es.Expressions.IndexOf(item);
                        // A Field item too near the end of the list to have both an Operator and a
                        // Value after it is skipped.
                        if (index + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                searchOperator = es.Expressions[index + 1].Value.ToString();
                                valueSearch = es.Expressions[index + 2].Value;
                                // As in the other method, an empty or null value means no
                                // criterion for this triple, not a match on empty.
                                if (valueSearch.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Unknown operators add no filter. For instance, "<>" is not
                                // treated as "!=".
                                switch (searchOperator)
                                {
                                    case "==":
                                        // This must unbox a double, the same requirement as the
                                        // ParcelasCartao filter on the other view.
                                        var tmpParcelasCartao1 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao1);
                                        break;
                                    case "!=":
                                        var tmpParcelasCartao2 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao2);
                                        break;
                                    case "<":
                                        var tmpParcelasCartao3 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao3);
                                        break;
                                    case "<=":
                                        var tmpParcelasCartao4 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao4);
                                        break;
                                    case ">":
                                        var tmpParcelasCartao5 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao5);
                                        break;
                                    case ">=":
                                        var tmpParcelasCartao6 = (double)valueSearch;
                                        query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao6);
                                        break;
                                }
                            }
                        }
                    }

                    // The Valor loop scans the entire expression list again from the start,
                    // independent of where the ParcelasCartao loop stopped.
                    foreach (EntitySearchExpression item in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VALOR")))
                    {
                        index = es.Expressions.IndexOf(item);
                        if (index + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                searchOperator = es.Expressions[index + 1].Value.ToString();
                                // The value is read as a raw object, and its type is only checked
                                // by the cast in the chosen case.
                                valueSearch = es.Expressions[index + 2].Value;
                                if (valueSearch.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (searchOperator)
                                {
                                    case "==":
                                        // The Value must be a boxed decimal for this decimal?
                                        // unboxing to succeed.
                                        var tmpValor1 = (decimal?)valueSearch;
                                        query = query.Where(r => r.Valor == tmpValor1);
                                        break;
                                    case "!=":
                                        var tmpValor2 = (decimal?)valueSearch;
                                        query = query.Where(r => r.Valor != tmpValor2);
                                        break;
                                    case "<":
                                        var tmpValor3 = (decimal?)valueSearch;
                                        query = query.Where(r => r.Valor < tmpValor3);
                                        break;
                                    case "<=":
                                        var tmpValor4 = (decimal?)valueSearch;
                                        query = query.Where(r => r.Valor <= tmpValor4);
                                        break;
                                    case ">":
                                        var tmpValor5 = (decimal?)valueSearch;
                                        query = query.Where(r => r.Valor > tmpValor5);
                                        break;
                                    case ">=":
                                        var tmpValor6 = (decimal?)valueSearch;
                                        // Each applied triple adds one more Where, so two Valor
                                        // triples such as >= 10 and <= 50 keep only rows with
                                        // Valor between 10 and 50.
                                        query = query.Where(r => r.Valor >= tmpValor6);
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
