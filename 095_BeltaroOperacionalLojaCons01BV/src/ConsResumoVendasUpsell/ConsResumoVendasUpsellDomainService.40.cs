/*
 * Narrows two payment-summary queries using a generic list of search filters. Each method picks
 * the filters whose EntityName matches its view. Inside those filters it looks for Field entries
 * naming ParcelasCartao or Valor, by property name or by column name, and reads the two entries
 * that follow as an operator and a value. For each usable triple it appends a Where clause to the
 * query passed by ref, so the caller's query is replaced and several conditions combine as AND.
 * The two methods share no state and differ only in entity type and entity name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        #region HandWrittenCode
    
        /// <summary>
        /// The Ignore attribute keeps this helper out of the operations the domain service exposes.
        /// Callers should pass a query that has not run yet, because Where only adds to its
        /// expression.
        /// </summary>
        [Ignore]
        private void SetVResumoVendas_TipoPagamentoBusinessFilter(ref IQueryable<VResumoVendas_TipoPagamento> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list would throw on Count here, so
            // callers must pass a list.
            if (entitySearchList.Count > 0)
            {
                // Filters for other entities are skipped. More than one matching filter is
                // allowed, and each one adds its own clauses.
                foreach (Beltaro.Tools.EntitySearch dvl_filter in entitySearchList.Where(e => e.EntityName == "VResumoVendas_TipoPagamento"))
                {
                    // Accepts either the property name or the underlying column name, so a filter
                    // may refer to the field either way.
                    foreach (Beltaro.Tools.EntitySearchExpression dvl_searchExpression in dvl_filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ParcelasCartao" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")))
                    {
                        // The operator and value are found by position: a matching Field entry
                        // must be followed directly by an Operator entry and then a Value entry.
                        int tmpIdx = dvl_filter.Expressions.IndexOf(dvl_searchExpression);
                        // Checks that the two following entries exist. With three expressions and
                        // the Field at index 0, 0 + 2 < 3 passes. With the Field at index 1, 1 + 2
                        // < 3 fails and the entry is ignored.
                        if (tmpIdx + 2 < dvl_filter.Expressions.Count)
                        {
                            // Triples in any other order, such as Field, Value, Operator, add no
                            // condition and raise no error.
                            if ((dvl_filter.Expressions[tmpIdx + 1].Name == "Operator") && (dvl_filter.Expressions[tmpIdx + 2].Name == "Value"))
                            {
                                string tmpOperator = dvl_filter.Expressions[tmpIdx + 1].Value.ToString();
                                object tmpValue = dvl_filter.Expressions[tmpIdx + 2].Value;
                                // continue moves on to the next matching Field entry, so a blank
                                // value drops only this one condition.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                // Only the six comparison operators are recognised. Anything else
                                // falls to default and adds no condition.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // This is an unboxing cast, so the stored value must be a
                                        // boxed double; an int or a string here throws
                                        // InvalidCastException instead of converting. For Field
                                        // ParcelasCartao, Operator ">", Value 3.0, the query keeps
                                        // rows whose ParcelasCartao is above 3.
                                        double tmpParcelasCartao1 = (double)tmpValue;
                                        // Each case copies the value into its own typed local, so
                                        // the lambda captures a double rather than the object.
                                        query = query.Where(r => (r.ParcelasCartao == tmpParcelasCartao1));
                                        break;
                                    case "!=":
                                        double tmpParcelasCartao2 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao != tmpParcelasCartao2));
                                        break;
                                    case "<":
                                        double tmpParcelasCartao3 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao < tmpParcelasCartao3));
                                        break;
                                    case "<=":
                                        double tmpParcelasCartao4 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao <= tmpParcelasCartao4));
                                        break;
                                    case ">":
                                        double tmpParcelasCartao5 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao > tmpParcelasCartao5));
                                        break;
                                    case ">=":
                                        double tmpParcelasCartao6 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao >= tmpParcelasCartao6));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Runs after the ParcelasCartao pass over the same filter, so conditions on
                    // both fields stack. For example, ParcelasCartao >= 2 and Valor < 100 keeps
                    // only rows that meet both.
                    foreach (Beltaro.Tools.EntitySearchExpression dvl_searchExpression in dvl_filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VALOR")))
                    {
						int tmpIdx = dvl_filter.Expressions.IndexOf(dvl_searchExpression);
                        if (tmpIdx + 2 < dvl_filter.Expressions.Count)
                        {
                            if ((dvl_filter.Expressions[tmpIdx + 1].Name == "Operator") && (dvl_filter.Expressions[tmpIdx + 2].Name == "Value"))
                            {
                                string tmpOperator = dvl_filter.Expressions[tmpIdx + 1].Value.ToString();
                                object tmpValue = dvl_filter.Expressions[tmpIdx + 2].Value;
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // The value must be a boxed decimal; a boxed double or int
                                        // throws on this cast. A null cannot reach this point
                                        // because of the IsNullOrEmpty check above.
                                        decimal? tmpValor1 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor == tmpValor1));
                                        break;
                                    case "!=":
                                        decimal? tmpValor2 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor != tmpValor2));
                                        break;
                                    case "<":
                                        decimal? tmpValor3 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor < tmpValor3));
                                        break;
                                    case "<=":
                                        decimal? tmpValor4 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor <= tmpValor4));
										break;
                                    case ">":
                                        decimal? tmpValor5 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor > tmpValor5));
                                        break;
                                    case ">=":
                                        decimal? tmpValor6 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor >= tmpValor6));
                                        break;
                                    // Unknown operators add nothing for Valor either.
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses the same parsing and clause building as the method above, applied to the
        /// per-terminal view. It selects filters by the entity name
        /// VResumoVendas_TipoPagamentoPorTerminal, so a filter aimed at the first view is not
        /// applied here.
        /// </summary>
        [Ignore]
        private void SetVResumoVendas_TipoPagamentoPorTerminalBusinessFilter(ref IQueryable<VResumoVendas_TipoPagamentoPorTerminal> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Names are matched as exact strings, so a filter must carry this view's own name
                // to take effect.
                foreach (Beltaro.Tools.EntitySearch dvl_filter in entitySearchList.Where(e => e.EntityName == "VResumoVendas_TipoPagamentoPorTerminal"))
                {
                    foreach (Beltaro.Tools.EntitySearchExpression dvl_searchExpression in dvl_filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ParcelasCartao" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")))
                    {
                        int tmpIdx = dvl_filter.Expressions.IndexOf(dvl_searchExpression);
                        if (tmpIdx + 2 < dvl_filter.Expressions.Count)
                        {
                            if ((dvl_filter.Expressions[tmpIdx + 1].Name == "Operator") && (dvl_filter.Expressions[tmpIdx + 2].Name == "Value"))
                            {
                                string tmpOperator = dvl_filter.Expressions[tmpIdx + 1].Value.ToString();
                                object tmpValue = dvl_filter.Expressions[tmpIdx + 2].Value;
                                // A blank value skips only this Field entry; later matches in the
                                // same filter are still processed.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // Same unboxing rule as above: only a boxed double is
                                        // accepted for ParcelasCartao.
                                        double tmpParcelasCartao1 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao == tmpParcelasCartao1));
                                        break;
                                    case "!=":
                                        double tmpParcelasCartao2 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao != tmpParcelasCartao2));
                                        break;
                                    case "<":
                                        double tmpParcelasCartao3 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao < tmpParcelasCartao3));
                                        break;
                                    case "<=":
                                        double tmpParcelasCartao4 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao <= tmpParcelasCartao4));
                                        break;
                                    case ">":
                                        double tmpParcelasCartao5 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao > tmpParcelasCartao5));
                                        break;
                                    case ">=":
                                        double tmpParcelasCartao6 = (double)tmpValue;
                                        query = query.Where(r => (r.ParcelasCartao >= tmpParcelasCartao6));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Valor conditions for the per-terminal view stack on any ParcelasCartao
                    // conditions already added to the query.
                    foreach (Beltaro.Tools.EntitySearchExpression dvl_searchExpression in dvl_filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Valor" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VALOR")))
                    {
						int tmpIdx = dvl_filter.Expressions.IndexOf(dvl_searchExpression);
                        if (tmpIdx + 2 < dvl_filter.Expressions.Count)
                        {
                            if ((dvl_filter.Expressions[tmpIdx + 1].Name == "Operator") && (dvl_filter.Expressions[tmpIdx + 2].Name == "Value"))
                            {
                                string tmpOperator = dvl_filter.Expressions[tmpIdx + 1].Value.ToString();
                                object tmpValue = dvl_filter.Expressions[tmpIdx + 2].Value;
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // Only a boxed decimal is accepted here. The comparison
                                        // then uses the nullable decimal operators against the
                                        // Valor column.
                                        decimal? tmpValor1 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor == tmpValor1));
                                        break;
                                    case "!=":
                                        decimal? tmpValor2 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor != tmpValor2));
                                        break;
                                    case "<":
                                        decimal? tmpValor3 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor < tmpValor3));
                                        break;
                                    case "<=":
                                        decimal? tmpValor4 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor <= tmpValor4));
										break;
                                    case ">":
                                        decimal? tmpValor5 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor > tmpValor5));
                                        break;
                                    case ">=":
                                        decimal? tmpValor6 = (decimal?)tmpValue;
                                        query = query.Where(r => (r.Valor >= tmpValor6));
                                        break;
                                    // Unrecognised operators are dropped here too, leaving the
                                    // query as it was.
                                    default:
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
