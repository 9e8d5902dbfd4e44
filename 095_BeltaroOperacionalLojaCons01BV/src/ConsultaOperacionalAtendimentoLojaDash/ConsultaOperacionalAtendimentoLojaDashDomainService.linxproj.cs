/*
 * Narrows deferred LINQ queries over TipoPagamentoTerminal and Item rows according to a generic
 * search description, in which each EntitySearch names an entity and holds a flat list of
 * expressions where a Field entry is followed by an Operator entry and then a Value entry. Each
 * private method walks the searches for its own entity, finds Field entries that name one of its
 * numeric columns, reads the next two entries as operator and value, and appends a matching Where
 * clause. The query is passed by ref, so the caller's variable ends up holding the narrowed query.
 * Each clause is chained onto the earlier ones, so they combine as AND, and nothing is run against
 * the data here.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
    using Beltaro.Tools;
    
    
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this helper from being exposed as a domain operation. It
        /// filters on ParcelasCartao as double and Valor as nullable decimal, and each column can
        /// be matched by its property name or its table-qualified column name. Example: the
        /// expressions [Field "Valor", Operator "&gt;=", Value 100m] give qvInd 0, pass the check 0
        /// + 2 &lt; 3, and add Where(r =&gt; r.Valor &gt;= 100).
        /// </summary>
        [Ignore()]
        private void SetTipoPagamentoTerminalBusinessFilter(ref IQueryable<TipoPagamentoTerminal> query, List<EntitySearch> entitySearchList)
        {
            // With an empty search list the query is left untouched; the list itself must not be
            // null, or Count throws.
            if (entitySearchList.Count > 0)
            {
                // These three locals are reused for every Field match, and each match overwrites
                // them before they are read.
                int qvInd;
                string qvOpe;
                object qvVal;

                // Every search entry whose entity name matches is applied, so two entries for the
                // same entity add both sets of clauses.
                foreach (EntitySearch searchItemExpression in entitySearchList.Where(e => e.EntityName == "TipoPagamentoTerminal"))
                {
                    foreach (EntitySearchExpression entitySearchExpressionItem in searchItemExpression.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "ParcelasCartao" || (e.Value).ToString() == "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")))
                    {
                        // IndexOf returns the first position where the list holds an entry equal
                        // to this one, and the operator and value are read from the two slots
                        // after it.
                        qvInd = searchItemExpression.Expressions.IndexOf(entitySearchExpressionItem);
                        // This bounds check stops the reads at qvInd + 1 and qvInd + 2 from
                        // running past the end of the list when a Field entry is among the last
                        // two items.
                        if ((qvInd + 2) < searchItemExpression.Expressions.Count)
                        {
                            // The clause is only applied when the triplet has the exact Field,
                            // Operator, Value shape; any other layout skips this field silently.
                            if ((searchItemExpression.Expressions[qvInd + 1].Name == "Operator") && (searchItemExpression.Expressions[qvInd + 2].Name == "Value"))
                            {
                                qvOpe = (searchItemExpression.Expressions[qvInd + 1].Value).ToString();
                                qvVal = searchItemExpression.Expressions[qvInd + 2].Value;

                                // A value rejected by the IsNullOrEmpty check skips only this
                                // field match, and the loop goes on to the next Field entry.
                                if (qvVal.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // An operator that is not one of the six listed matches no case,
                                // so no clause is added and no error is raised.
                                switch (qvOpe)
                                {
                                    case "==":
                                        // This is an unboxing cast, so the boxed value must be a
                                        // double; a boxed int or decimal here throws
                                        // InvalidCastException. The value is copied into a local
                                        // first so that the expression tree captures a fixed value
                                        // for this clause.
                                        double tmpParcelasCartao1 = (double)qvVal;
                                        query = query.Where(r => r.ParcelasCartao == tmpParcelasCartao1);
                                        break;
                                    case "!=":
                                        double tmpParcelasCartao2 = (double)qvVal;
                                        query = query.Where(r => r.ParcelasCartao != tmpParcelasCartao2);
                                        break;
                                    case "<":
                                        double tmpParcelasCartao3 = (double)qvVal;
                                        query = query.Where(r => r.ParcelasCartao < tmpParcelasCartao3);
                                        break;
                                    case "<=":
                                        double tmpParcelasCartao4 = (double)qvVal;
                                        query = query.Where(r => r.ParcelasCartao <= tmpParcelasCartao4);
                                        break;
                                    case ">":
                                        double tmpParcelasCartao5 = (double)qvVal;
                                        query = query.Where(r => r.ParcelasCartao > tmpParcelasCartao5);
                                        break;
                                    case ">=":
                                        double tmpParcelasCartao6 = (double)qvVal;
                                        query = query.Where(r => r.ParcelasCartao >= tmpParcelasCartao6);
                                        break;
                                }
                            }
                        }
                    }
                    // Valor is handled by a separate pass over the same expression list, so one
                    // search can constrain both columns and both clauses apply together.
                    foreach (EntitySearchExpression entitySearchExpressionItem in searchItemExpression.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "Valor" || (e.Value).ToString() == "LJV_ATENDIMENTO_PGTO.VALOR")))
                    {
                        qvInd = searchItemExpression.Expressions.IndexOf(entitySearchExpressionItem);
                        if ((qvInd + 2) < searchItemExpression.Expressions.Count)
                        {
                            if ((searchItemExpression.Expressions[qvInd + 1].Name == "Operator") && (searchItemExpression.Expressions[qvInd + 2].Name == "Value"))
                            {
                                qvOpe = (searchItemExpression.Expressions[qvInd + 1].Value).ToString();
                                qvVal = searchItemExpression.Expressions[qvInd + 2].Value;

                                if (qvVal.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (qvOpe)
                                {
                                    case "==":
                                        // A cast to nullable decimal accepts a boxed decimal, and
                                        // any other boxed type throws InvalidCastException.
                                        decimal? tmpValor1 = (decimal?)qvVal;
                                        query = query.Where(r => r.Valor == tmpValor1);
                                        break;
                                    case "!=":
                                        decimal? tmpValor2 = (decimal?)qvVal;
                                        query = query.Where(r => r.Valor != tmpValor2);
                                        break;
                                    case "<":
                                        decimal? tmpValor3 = (decimal?)qvVal;
                                        query = query.Where(r => r.Valor < tmpValor3);
                                        break;
                                    case "<=":
                                        decimal? tmpValor4 = (decimal?)qvVal;
                                        query = query.Where(r => r.Valor <= tmpValor4);
                                        break;
                                    case ">":
                                        decimal? tmpValor5 = (decimal?)qvVal;
                                        query = query.Where(r => r.Valor > tmpValor5);
                                        break;
                                    case ">=":
                                        decimal? tmpValor6 = (decimal?)qvVal;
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
        /// This helper is also kept out of the exposed operations. It filters Item rows on
        /// Participacao and PrecoMedio as nullable decimals, and uses the same Field, Operator,
        /// Value triplet layout and the same skip rules as the payment filter above.
        /// </summary>
        [Ignore()]
        private void SetItemBusinessFilter(ref IQueryable<Item> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int qvInd;
                string qvOpe;
                object qvVal;

                foreach (EntitySearch searchItemExpression in entitySearchList.Where(e => e.EntityName == "Item"))
                {
                    // A Field entry is taken as a Participacao filter when its value's text is
                    // either "Participacao" or "0".
                    foreach (EntitySearchExpression entitySearchExpressionItem in searchItemExpression.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "Participacao" || (e.Value).ToString() == "0")))
                    {
                        qvInd = searchItemExpression.Expressions.IndexOf(entitySearchExpressionItem);
                        if ((qvInd + 2) < searchItemExpression.Expressions.Count)
                        {
                            if ((searchItemExpression.Expressions[qvInd + 1].Name == "Operator") && (searchItemExpression.Expressions[qvInd + 2].Name == "Value"))
                            {
                                qvOpe = (searchItemExpression.Expressions[qvInd + 1].Value).ToString();
                                qvVal = searchItemExpression.Expressions[qvInd + 2].Value;

                                if (qvVal.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Each case builds a clause in the form r.Participacao op value.
                                // Because nullable comparisons lift, a row whose Participacao is
                                // null fails the ordering comparisons. In the expression tree this
                                // is left for the query provider to translate.
                                switch (qvOpe)
                                {
                                    case "==":
                                        decimal? tmpParticipacao1 = (decimal?)qvVal;
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;
                                    case "!=":
                                        decimal? tmpParticipacao2 = (decimal?)qvVal;
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;
                                    case "<":
                                        decimal? tmpParticipacao3 = (decimal?)qvVal;
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;
                                    case "<=":
                                        decimal? tmpParticipacao4 = (decimal?)qvVal;
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;
                                    case ">":
                                        decimal? tmpParticipacao5 = (decimal?)qvVal;
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;
                                    case ">=":
                                        decimal? tmpParticipacao6 = (decimal?)qvVal;
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;
                                }
                            }
                        }
                    }
                    // PrecoMedio gets its own pass, and the Field test here also accepts a value
                    // whose text is "0". A Field entry with that text is therefore applied both as
                    // a Participacao filter and as a PrecoMedio filter, using the same operator
                    // and value.
                    foreach (EntitySearchExpression entitySearchExpressionItem in searchItemExpression.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "PrecoMedio" || (e.Value).ToString() == "0")))
                    {
                        qvInd = searchItemExpression.Expressions.IndexOf(entitySearchExpressionItem);
                        if ((qvInd + 2) < searchItemExpression.Expressions.Count)
                        {
                            if ((searchItemExpression.Expressions[qvInd + 1].Name == "Operator") && (searchItemExpression.Expressions[qvInd + 2].Name == "Value"))
                            {
                                qvOpe = (searchItemExpression.Expressions[qvInd + 1].Value).ToString();
                                qvVal = searchItemExpression.Expressions[qvInd + 2].Value;

                                if (qvVal.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // As with the other columns, an unknown operator adds nothing to
                                // the query, and a boxed value of another numeric type makes the
                                // cast below throw.
                                switch (qvOpe)
                                {
                                    case "==":
                                        decimal? tmpPrecoMedio1 = (decimal?)qvVal;
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                        break;
                                    case "!=":
                                        decimal? tmpPrecoMedio2 = (decimal?)qvVal;
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                        break;
                                    case "<":
                                        decimal? tmpPrecoMedio3 = (decimal?)qvVal;
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                        break;
                                    case "<=":
                                        decimal? tmpPrecoMedio4 = (decimal?)qvVal;
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                        break;
                                    case ">":
                                        decimal? tmpPrecoMedio5 = (decimal?)qvVal;
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                        break;
                                    case ">=":
                                        decimal? tmpPrecoMedio6 = (decimal?)qvVal;
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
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

#pragma warning restore 1591
