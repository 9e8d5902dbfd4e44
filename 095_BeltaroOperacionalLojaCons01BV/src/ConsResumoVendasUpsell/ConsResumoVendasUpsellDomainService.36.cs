/*
 * Narrows a query over VResumoVendas_Operador rows using filter conditions that arrive as flat
 * lists of search expressions. For each supported property, every search entry for this view is
 * scanned for a Field, Operator, Value run of tokens. Each run that is recognised adds one Where
 * clause, and the result goes back to the caller through a ref parameter. Clauses stack, so all
 * conditions found are combined with AND, and nothing runs against the data here because
 * IQueryable defers execution. A run is skipped without error when its operator is unknown, its
 * value is null or empty, or its tokens are out of place.
 */
#pragma warning disable
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Hosting;

    // Implementes the business logic of the DomainService.
    // For more information, see http://go.microsoft.com/fwlink/?LinkId=258817 (Domain Services and System.ServiceModel.DomainServices.Server.DomainService)
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext {
        #region ConfigurarFiltroConsulta ResumoVendas_Operador
        /// <summary>
        /// Ignore keeps the RIA Services framework from exposing this helper as a domain operation,
        /// so only code inside the service can call it. The caller's query variable is replaced,
        /// through ref, by the filtered query.
        /// </summary>
        [Ignore]
        private void SetVResumoVendas_OperadorBusinessFilter(ref IQueryable<VResumoVendas_Operador> query, List<EntitySearch> entitySearchList) {
            // An empty list leaves the query exactly as it came in. A null list throws a
            // NullReferenceException when Count is read, so callers must always pass an instance.
            if (entitySearchList.Count > 0)
            {
                // i, oper and value are shared by all the property loops below. Each loop
                // overwrites them before it reads them, so nothing from one run leaks into the
                // next.
                int i;
                string oper;
                Object value;

                // Entries for other entity names are ignored. When several entries target this
                // view, each one's conditions are applied in turn to the same query, so they are
                // ANDed across entries as well. The loops run property by property rather than in
                // token order, but because every clause is ANDed the order does not change which
                // rows match.
                foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "VResumoVendas_Operador"))
                {
                    // IdCatalogo
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // The IdCatalogo loop accepts a Field whose text is IdCatalogo or the
                        // alternate text null. IndexOf finds the Field's position, which is the
                        // first position equal to it, so the next two slots can be read as its
                        // operator and value. The expected layout is Field, Operator, Value in
                        // consecutive positions.
                        i = item.Expressions.IndexOf(expression);
                        // This guard protects both look-ahead reads. With 3 expressions and the
                        // Field at 0, the test is 2 < 3 and passes. With the Field at 1, the test
                        // is 3 < 3 and fails, so the Field is skipped instead of reading past the
                        // end of the list.
                        if ((i + 2) < item.Expressions.Count)
                        {
                            // A Field that is not followed exactly by an Operator token and then a
                            // Value token adds no clause. This keeps a malformed or truncated
                            // sequence from being read as a condition.
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                // The operator text must match one of the six symbols in the
                                // switch exactly. Anything else, including a spacing variant or a
                                // word such as like, falls through and adds nothing.
                                oper = item.Expressions[i + 1].Value.ToString();
                                // value stays boxed as object. Its runtime type alone decides
                                // whether the casts in the switch succeed.
                                value = item.Expressions[i + 2].Value;
                                // IsNullOrEmpty comes from Beltaro.Tools. When it reports the
                                // value as null or empty, the whole run is dropped rather than
                                // filtering on a missing value.
                                if (!(value.IsNullOrEmpty()))
                                {
                                    // Each case declares a differently named local because all
                                    // case sections share the scope of the switch block. The block
                                    // is entered again for every run, so each lambda captures its
                                    // own local and earlier clauses keep their values.
                                    switch (oper)
                                    {
                                        case "==":
                                            // Casting object to int? unboxes, so the value must be
                                            // a boxed int (or null). A boxed long, decimal or
                                            // string throws InvalidCastException here. Example:
                                            // Field IdCatalogo, Operator ==, Value 7 appends
                                            // r.IdCatalogo == 7.
                                            int? tmpIdCatalogo1 = ((int?)(value));
                                            // Where returns a new query rather than changing the
                                            // old one. Assigning it back is what makes clauses
                                            // accumulate; without the assignment the filter would
                                            // be lost.
                                            query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
                                            break;

                                        case "!=":
                                            int? tmpIdCatalogo2 = ((int?)(value));
                                            // Example: Operator != with Value 3 keeps the rows
                                            // whose IdCatalogo differs from 3, on top of any
                                            // clauses added earlier.
                                            query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
                                            break;

                                        case "<":
                                            int? tmpIdCatalogo3 = ((int?)(value));
                                            // Example: Operator < with Value 10 appends
                                            // r.IdCatalogo < 10. A second run with >= and 5 would
                                            // then narrow the result to 5 through 9.
                                            query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
                                            break;

                                        case "<=":
                                            int? tmpIdCatalogo4 = ((int?)(value));
                                            query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
                                            break;

                                        case ">":
                                            int? tmpIdCatalogo5 = ((int?)(value));
                                            query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
                                            break;

                                        case ">=":
                                            int? tmpIdCatalogo6 = ((int?)(value));
                                            query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // OutrosValores
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OutrosValores" || e.Value.ToString() == "0")))
                    {
                        // The OutrosValores loop accepts the text OutrosValores or the alternate
                        // text 0. The same alternate 0 is also listed by the Participacao,
                        // PecasPorAtendimento, PrecoMedio, QtdeCupomDevolucao, QtdeCupomVenda,
                        // TicketMedio and ValorFrete loops. A valid run whose Field text is 0
                        // therefore adds one clause in each of those eight loops.
                        i = item.Expressions.IndexOf(expression);
                        // This is the same bounds check as in the IdCatalogo loop: i + 2 must be a
                        // valid index before the operator and value are read.
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // Unboxing to decimal? needs a boxed decimal. A boxed
                                            // int or double throws InvalidCastException, even
                                            // though C# converts those numbers implicitly when
                                            // they are not boxed. Example: Value 12.5m with ==
                                            // appends r.OutrosValores == 12.5.
                                            decimal? tmpOutrosValores1 = ((decimal?)(value));
                                            query = query.Where(r => r.OutrosValores == tmpOutrosValores1);
                                            break;

                                        case "!=":
                                            decimal? tmpOutrosValores2 = ((decimal?)(value));
                                            query = query.Where(r => r.OutrosValores != tmpOutrosValores2);
                                            break;

                                        case "<":
                                            decimal? tmpOutrosValores3 = ((decimal?)(value));
                                            query = query.Where(r => r.OutrosValores < tmpOutrosValores3);
                                            break;

                                        case "<=":
                                            decimal? tmpOutrosValores4 = ((decimal?)(value));
                                            query = query.Where(r => r.OutrosValores <= tmpOutrosValores4);
                                            break;

                                        case ">":
                                            decimal? tmpOutrosValores5 = ((decimal?)(value));
                                            // Example: Operator > with Value 0m keeps only rows
                                            // whose OutrosValores is above zero.
                                            query = query.Where(r => r.OutrosValores > tmpOutrosValores5);
                                            break;

                                        case ">=":
                                            decimal? tmpOutrosValores6 = ((decimal?)(value));
                                            query = query.Where(r => r.OutrosValores >= tmpOutrosValores6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Participacao
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao" || e.Value.ToString() == "0")))
                    {
                        // The Participacao loop accepts the text Participacao or the alternate 0.
                        // Its runs are read exactly like the other decimal properties: Field, then
                        // Operator, then Value.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The Participacao value must arrive as a boxed
                                            // decimal for this unboxing cast to succeed. Example:
                                            // Value 0.25m with == appends r.Participacao == 0.25.
                                            decimal? tmpParticipacao1 = ((decimal?)(value));
                                            query = query.Where(r => r.Participacao == tmpParticipacao1);
                                            break;

                                        case "!=":
                                            decimal? tmpParticipacao2 = ((decimal?)(value));
                                            query = query.Where(r => r.Participacao != tmpParticipacao2);
                                            break;

                                        case "<":
                                            decimal? tmpParticipacao3 = ((decimal?)(value));
                                            query = query.Where(r => r.Participacao < tmpParticipacao3);
                                            break;

                                        case "<=":
                                            decimal? tmpParticipacao4 = ((decimal?)(value));
                                            // Example: two runs on Participacao, >= 0.1m and <=
                                            // 0.3m, add two clauses whose AND selects the closed
                                            // range 0.1 to 0.3.
                                            query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                            break;

                                        case ">":
                                            decimal? tmpParticipacao5 = ((decimal?)(value));
                                            query = query.Where(r => r.Participacao > tmpParticipacao5);
                                            break;

                                        case ">=":
                                            decimal? tmpParticipacao6 = ((decimal?)(value));
                                            query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // PecasPorAtendimento
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento" || e.Value.ToString() == "0")))
                    {
                        // The PecasPorAtendimento loop accepts the text PecasPorAtendimento or the
                        // alternate 0. Its Value must be a boxed decimal, even for whole numbers.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // An integer such as 2 sent as a boxed int fails this
                                            // cast. The same number sent as 2m appends
                                            // r.PecasPorAtendimento == 2.
                                            decimal? tmpPecasPorAtendimento1 = ((decimal?)(value));
                                            query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1);
                                            break;

                                        case "!=":
                                            decimal? tmpPecasPorAtendimento2 = ((decimal?)(value));
                                            query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2);
                                            break;

                                        case "<":
                                            decimal? tmpPecasPorAtendimento3 = ((decimal?)(value));
                                            query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3);
                                            break;

                                        case "<=":
                                            decimal? tmpPecasPorAtendimento4 = ((decimal?)(value));
                                            query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4);
                                            break;

                                        case ">":
                                            decimal? tmpPecasPorAtendimento5 = ((decimal?)(value));
                                            query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5);
                                            break;

                                        case ">=":
                                            decimal? tmpPecasPorAtendimento6 = ((decimal?)(value));
                                            query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // PrecoMedio
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio" || e.Value.ToString() == "0")))
                    {
                        // The PrecoMedio loop accepts the text PrecoMedio or the alternate 0. Its
                        // runs follow the same Field, Operator, Value layout and bounds check.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The value is unboxed to decimal?, so it must be sent
                                            // as a decimal. Example: Value 49.90m with == appends
                                            // r.PrecoMedio == 49.90.
                                            decimal? tmpPrecoMedio1 = ((decimal?)(value));
                                            query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                            break;

                                        case "!=":
                                            decimal? tmpPrecoMedio2 = ((decimal?)(value));
                                            query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                            break;

                                        case "<":
                                            decimal? tmpPrecoMedio3 = ((decimal?)(value));
                                            query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                            break;

                                        case "<=":
                                            decimal? tmpPrecoMedio4 = ((decimal?)(value));
                                            query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                            break;

                                        case ">":
                                            decimal? tmpPrecoMedio5 = ((decimal?)(value));
                                            // Example: Operator > with Value 100m keeps rows whose
                                            // PrecoMedio exceeds 100, ANDed with every other
                                            // clause already on the query.
                                            query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                            break;

                                        case ">=":
                                            decimal? tmpPrecoMedio6 = ((decimal?)(value));
                                            query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // QtdeCupomDevolucao
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomDevolucao" || e.Value.ToString() == "0")))
                    {
                        // The QtdeCupomDevolucao loop accepts the text QtdeCupomDevolucao or the
                        // alternate 0. Although the name suggests a count, the property is
                        // compared as decimal? here.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The cast requires a boxed decimal. A count sent as a
                                            // boxed int such as 3 throws InvalidCastException,
                                            // while 3m appends r.QtdeCupomDevolucao == 3.
                                            decimal? tmpQtdeCupomDevolucao1 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomDevolucao == tmpQtdeCupomDevolucao1);
                                            break;

                                        case "!=":
                                            decimal? tmpQtdeCupomDevolucao2 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomDevolucao != tmpQtdeCupomDevolucao2);
                                            break;

                                        case "<":
                                            decimal? tmpQtdeCupomDevolucao3 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomDevolucao < tmpQtdeCupomDevolucao3);
                                            break;

                                        case "<=":
                                            decimal? tmpQtdeCupomDevolucao4 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomDevolucao <= tmpQtdeCupomDevolucao4);
                                            break;

                                        case ">":
                                            decimal? tmpQtdeCupomDevolucao5 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomDevolucao > tmpQtdeCupomDevolucao5);
                                            break;

                                        case ">=":
                                            decimal? tmpQtdeCupomDevolucao6 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomDevolucao >= tmpQtdeCupomDevolucao6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // QtdeCupomVenda
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVenda" || e.Value.ToString() == "0")))
                    {
                        // The QtdeCupomVenda loop accepts the text QtdeCupomVenda or the alternate
                        // 0, and its value is compared as decimal?.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The value must be a boxed decimal. Example: Value
                                            // 15m with == appends r.QtdeCupomVenda == 15.
                                            decimal? tmpQtdeCupomVenda1 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomVenda == tmpQtdeCupomVenda1);
                                            break;

                                        case "!=":
                                            decimal? tmpQtdeCupomVenda2 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomVenda != tmpQtdeCupomVenda2);
                                            break;

                                        case "<":
                                            decimal? tmpQtdeCupomVenda3 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomVenda < tmpQtdeCupomVenda3);
                                            break;

                                        case "<=":
                                            decimal? tmpQtdeCupomVenda4 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomVenda <= tmpQtdeCupomVenda4);
                                            break;

                                        case ">":
                                            decimal? tmpQtdeCupomVenda5 = ((decimal?)(value));
                                            // Example: Operator > with Value 0m keeps only rows
                                            // with at least some QtdeCupomVenda above zero.
                                            query = query.Where(r => r.QtdeCupomVenda > tmpQtdeCupomVenda5);
                                            break;

                                        case ">=":
                                            decimal? tmpQtdeCupomVenda6 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeCupomVenda >= tmpQtdeCupomVenda6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // QtdeShowrooming
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_SHOWROOMING")))
                    {
                        // The QtdeShowrooming loop accepts the text QtdeShowrooming or the
                        // alternate text V_RESUMO_VENDAS.QTDE_SHOWROOMING. Unlike the loops that
                        // accept 0, a Field that uses this alternate text matches only this loop.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The value must be a boxed decimal for this unboxing
                                            // cast. Example: Value 4m with == appends
                                            // r.QtdeShowrooming == 4.
                                            decimal? tmpQtdeShowrooming1 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeShowrooming == tmpQtdeShowrooming1);
                                            break;

                                        case "!=":
                                            decimal? tmpQtdeShowrooming2 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeShowrooming != tmpQtdeShowrooming2);
                                            break;

                                        case "<":
                                            decimal? tmpQtdeShowrooming3 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeShowrooming < tmpQtdeShowrooming3);
                                            break;

                                        case "<=":
                                            decimal? tmpQtdeShowrooming4 = ((decimal?)(value));
                                            // Example: Operator <= with Value 10m appends
                                            // r.QtdeShowrooming <= 10, so rows with 10 are kept
                                            // and rows with 11 are not.
                                            query = query.Where(r => r.QtdeShowrooming <= tmpQtdeShowrooming4);
                                            break;

                                        case ">":
                                            decimal? tmpQtdeShowrooming5 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeShowrooming > tmpQtdeShowrooming5);
                                            break;

                                        case ">=":
                                            decimal? tmpQtdeShowrooming6 = ((decimal?)(value));
                                            query = query.Where(r => r.QtdeShowrooming >= tmpQtdeShowrooming6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // TicketMedio
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio" || e.Value.ToString() == "0")))
                    {
                        // The TicketMedio loop accepts the text TicketMedio or the alternate 0.
                        // Its runs are handled like the other decimal properties.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The cast unboxes a decimal. Example: Value 80m with
                                            // == appends r.TicketMedio == 80, and a boxed double
                                            // 80.0 would throw instead.
                                            decimal? tmpTicketMedio1 = ((decimal?)(value));
                                            query = query.Where(r => r.TicketMedio == tmpTicketMedio1);
                                            break;

                                        case "!=":
                                            decimal? tmpTicketMedio2 = ((decimal?)(value));
                                            query = query.Where(r => r.TicketMedio != tmpTicketMedio2);
                                            break;

                                        case "<":
                                            decimal? tmpTicketMedio3 = ((decimal?)(value));
                                            query = query.Where(r => r.TicketMedio < tmpTicketMedio3);
                                            break;

                                        case "<=":
                                            decimal? tmpTicketMedio4 = ((decimal?)(value));
                                            // Example: runs of >= 50m and <= 120m on TicketMedio
                                            // add two clauses that together keep the closed range
                                            // 50 to 120.
                                            query = query.Where(r => r.TicketMedio <= tmpTicketMedio4);
                                            break;

                                        case ">":
                                            decimal? tmpTicketMedio5 = ((decimal?)(value));
                                            query = query.Where(r => r.TicketMedio > tmpTicketMedio5);
                                            break;

                                        case ">=":
                                            decimal? tmpTicketMedio6 = ((decimal?)(value));
                                            query = query.Where(r => r.TicketMedio >= tmpTicketMedio6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // ValorBrutoShowrooming
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")))
                    {
                        // The ValorBrutoShowrooming loop accepts the text ValorBrutoShowrooming or
                        // the alternate text V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING. That
                        // alternate is listed by no other loop in this method.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The value must be a boxed decimal. Example: Value
                                            // 250m with == appends r.ValorBrutoShowrooming == 250.
                                            decimal? tmpValorBrutoShowrooming1 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorBrutoShowrooming == tmpValorBrutoShowrooming1);
                                            break;

                                        case "!=":
                                            decimal? tmpValorBrutoShowrooming2 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorBrutoShowrooming != tmpValorBrutoShowrooming2);
                                            break;

                                        case "<":
                                            decimal? tmpValorBrutoShowrooming3 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorBrutoShowrooming < tmpValorBrutoShowrooming3);
                                            break;

                                        case "<=":
                                            decimal? tmpValorBrutoShowrooming4 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorBrutoShowrooming <= tmpValorBrutoShowrooming4);
                                            break;

                                        case ">":
                                            decimal? tmpValorBrutoShowrooming5 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorBrutoShowrooming > tmpValorBrutoShowrooming5);
                                            break;

                                        case ">=":
                                            decimal? tmpValorBrutoShowrooming6 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorBrutoShowrooming >= tmpValorBrutoShowrooming6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // ValorDescShowrooming
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")))
                    {
                        // The ValorDescShowrooming loop accepts the text ValorDescShowrooming or
                        // the alternate text V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING. It reads
                        // the same three-token layout as every other loop.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The value must be a boxed decimal for the cast to
                                            // succeed. Example: Value 15m with == appends
                                            // r.ValorDescShowrooming == 15.
                                            decimal? tmpValorDescShowrooming1 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorDescShowrooming == tmpValorDescShowrooming1);
                                            break;

                                        case "!=":
                                            decimal? tmpValorDescShowrooming2 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorDescShowrooming != tmpValorDescShowrooming2);
                                            break;

                                        case "<":
                                            decimal? tmpValorDescShowrooming3 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorDescShowrooming < tmpValorDescShowrooming3);
                                            break;

                                        case "<=":
                                            decimal? tmpValorDescShowrooming4 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorDescShowrooming <= tmpValorDescShowrooming4);
                                            break;

                                        case ">":
                                            decimal? tmpValorDescShowrooming5 = ((decimal?)(value));
                                            // Example: Operator > with Value 0m keeps rows whose
                                            // ValorDescShowrooming is positive.
                                            query = query.Where(r => r.ValorDescShowrooming > tmpValorDescShowrooming5);
                                            break;

                                        case ">=":
                                            decimal? tmpValorDescShowrooming6 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorDescShowrooming >= tmpValorDescShowrooming6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // ValorFrete
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorFrete" || e.Value.ToString() == "0")))
                    {
                        // The ValorFrete loop accepts the text ValorFrete or the alternate 0. It
                        // is the last of the eight loops that share that alternate.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The cast unboxes a decimal. Example: Value 9.99m
                                            // with == appends r.ValorFrete == 9.99.
                                            decimal? tmpValorFrete1 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorFrete == tmpValorFrete1);
                                            break;

                                        case "!=":
                                            decimal? tmpValorFrete2 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorFrete != tmpValorFrete2);
                                            break;

                                        case "<":
                                            decimal? tmpValorFrete3 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorFrete < tmpValorFrete3);
                                            break;

                                        case "<=":
                                            decimal? tmpValorFrete4 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorFrete <= tmpValorFrete4);
                                            break;

                                        case ">":
                                            decimal? tmpValorFrete5 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorFrete > tmpValorFrete5);
                                            break;

                                        case ">=":
                                            decimal? tmpValorFrete6 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorFrete >= tmpValorFrete6);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // ValorShowrooming
                    foreach (EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorShowrooming" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_SHOWROOMING")))
                    {
                        // The ValorShowrooming loop accepts the text ValorShowrooming or the
                        // alternate text V_RESUMO_VENDAS.VALOR_SHOWROOMING. It is the last
                        // property handled, after which the next search entry for this view is
                        // processed.
                        i = item.Expressions.IndexOf(expression);
                        if ((i + 2) < item.Expressions.Count)
                        {
                            if ((item.Expressions[i + 1].Name == "Operator") && (item.Expressions[i + 2].Name == "Value"))
                            {
                                oper = item.Expressions[i + 1].Value.ToString();
                                value = item.Expressions[i + 2].Value;
                                if (!(value.IsNullOrEmpty()))
                                {
                                    switch (oper)
                                    {
                                        case "==":
                                            // The value must be a boxed decimal. Example: Value
                                            // 300m with == appends r.ValorShowrooming == 300.
                                            decimal? tmpValorShowrooming1 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorShowrooming == tmpValorShowrooming1);
                                            break;

                                        case "!=":
                                            decimal? tmpValorShowrooming2 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorShowrooming != tmpValorShowrooming2);
                                            break;

                                        case "<":
                                            decimal? tmpValorShowrooming3 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorShowrooming < tmpValorShowrooming3);
                                            break;

                                        case "<=":
                                            decimal? tmpValorShowrooming4 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorShowrooming <= tmpValorShowrooming4);
                                            break;

                                        case ">":
                                            decimal? tmpValorShowrooming5 = ((decimal?)(value));
                                            query = query.Where(r => r.ValorShowrooming > tmpValorShowrooming5);
                                            break;

                                        case ">=":
                                            decimal? tmpValorShowrooming6 = ((decimal?)(value));
                                            // Example: Operator >= with Value 1000m appends
                                            // r.ValorShowrooming >= 1000. That is the final clause
                                            // added for this entry before the query is handed back
                                            // through ref.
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
        #endregion
    }
}
