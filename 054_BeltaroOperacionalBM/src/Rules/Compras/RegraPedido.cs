/*
 * Projects purchase orders into dated cash-flow entries for a set of branches and a due-date
 * window. RegraPedido owns a repository that resolves the branches, loads their order items and
 * loads the payment conditions those orders reference. BuscaPedidoFluxoCaixa groups the items per
 * order and delivery date. An order without a condition becomes a single entry on its delivery
 * date. An order with a condition is split into installments by the condition's type, and each
 * installment gets interest that compounds the condition's charge percentage over 30-day periods.
 * Entries outside the window are dropped, and entries with the same order and date are summed.
 */
using Beltaro.Business.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.BM.Rules.Compras
{
    public class RegraPedido
    {
        /// <summary>
        /// Created once per instance in the constructor and reused for every repository query the
        /// method makes.
        /// </summary>
        private RepositorioPedido _repPedido;

        /// <summary>
        /// Each RegraPedido builds its own repository over a new BeltaroOperacional instance, so it
        /// needs no external setup before BuscaPedidoFluxoCaixa is called.
        /// </summary>
        public RegraPedido()
        {
            _repPedido = new RepositorioPedido(new BeltaroOperacional());
        }

        #region Fluxo de caixa

        /// <summary>
        /// Returns at most one entry per order, header data and date, with VALOR summed. Only
        /// entries whose DATA_ENTREGA falls in the inclusive range
        /// vencimentoInicial..vencimentoFinal are kept, and time-of-day counts in that comparison.
        /// An empty result is returned when no branch or item matches.
        /// </summary>
        public List<PedidoFluxoCaixa> BuscaPedidoFluxoCaixa(DateTime vencimentoInicial, DateTime vencimentoFinal, List<string> lstCnpjFilial)
        {
            var lstRetorno = new List<PedidoFluxoCaixa>();
            var filiais = new List<int>();

            // The initial empty list is replaced here by the ID_PFJ values of the branches the
            // repository resolves from lstCnpjFilial.
            filiais = _repPedido.GetFiliais(lstCnpjFilial).Select(s => s.ID_PFJ).ToList();

            var itens = _repPedido.GetItensPedidoFluxoCaixa(filiais);
            // Distinct condition IDs let all referenced payment conditions be fetched in one
            // repository call instead of once per item.
            var ctp = itens.Where(w => w.GALRALIO_PEDIDO.ID_CONDICAO_PAGAMENTO != null).Select(s => s.GALRALIO_PEDIDO.ID_CONDICAO_PAGAMENTO.Value).Distinct().ToList();
            var queryCondPagamento = new List<LNF_CONDICAO_PAGAMENTO>();

            // The repository is skipped when no item has a condition, leaving queryCondPagamento
            // empty.
            if (ctp.Any())
                queryCondPagamento = _repPedido.GetCondicaoPagamento(ctp);


            // Items without a payment condition need no installment logic. Each group becomes one
            // entry dated at DATA_ENTREGA_ORIGINAL, and because that date is in the key, items of
            // one order with different delivery dates produce separate entries.
            lstRetorno.AddRange(itens.Where(w => w.GALRALIO_PEDIDO.ID_CONDICAO_PAGAMENTO == null)
                                                            .GroupBy(gb => new { gb.ID_GALRALIO_PEDIDO, gb.GALRALIO_PEDIDO.NUMERO_PEDIDO, gb.GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA, gb.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA, gb.GALRALIO_PEDIDO.DATA_EMISSAO, gb.GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR, gb.GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR, DataEntrega = gb.DATA_ENTREGA_ORIGINAL })
                                                                .Select(s => new PedidoFluxoCaixa
                                                                {
                                                                    ID_GALRALIO_PEDIDO = s.Key.ID_GALRALIO_PEDIDO,
                                                                    NUMERO_PEDIDO = s.Key.NUMERO_PEDIDO,
                                                                    COD_LOJA = s.Key.COD_LOJA,
                                                                    DESC_LOJA = s.Key.DESC_LOJA,
                                                                    DATA_EMISSAO = s.Key.DATA_EMISSAO,
                                                                    CODIGO_FORNECEDOR = s.Key.CODIGO_FORNECEDOR,
                                                                    NOME_FORNECEDOR = s.Key.NOME_FORNECEDOR,
                                                                    DATA_ENTREGA = s.Key.DataEntrega,
                                                                    VALOR = s.Sum(sm => sm.VALOR_PEDIDO_LIQUIDO)
                                                                }).ToList());

            // Same grouping as above with ID_CONDICAO_PAGAMENTO added to the key. The query is
            // deferred and is enumerated once, by the foreach below.
            var queryItens = itens.Where(w => w.GALRALIO_PEDIDO.ID_CONDICAO_PAGAMENTO != null)
                .GroupBy(gb => new { gb.ID_GALRALIO_PEDIDO, gb.GALRALIO_PEDIDO.NUMERO_PEDIDO, gb.GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA, gb.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA, gb.GALRALIO_PEDIDO.DATA_EMISSAO, gb.GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR, gb.GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR, gb.GALRALIO_PEDIDO.ID_CONDICAO_PAGAMENTO, gb.DATA_ENTREGA_ORIGINAL })
                .Select(s => new
                {
                    ID_GALRALIO_PEDIDO = s.Key.ID_GALRALIO_PEDIDO,
                    NUMERO_PEDIDO = s.Key.NUMERO_PEDIDO,
                    COD_LOJA = s.Key.COD_LOJA,
                    DESC_LOJA = s.Key.DESC_LOJA,
                    DATA_EMISSAO = s.Key.DATA_EMISSAO,
                    CODIGO_FORNECEDOR = s.Key.CODIGO_FORNECEDOR,
                    NOME_FORNECEDOR = s.Key.NOME_FORNECEDOR,
                    ID_CONDICAO_PAGAMENTO = s.Key.ID_CONDICAO_PAGAMENTO,
                    DATA_ENTREGA_ORIGINAL = s.Key.DATA_ENTREGA_ORIGINAL,
                    VALOR_PEDIDO_LIQUIDO = s.Sum(sm => sm.VALOR_PEDIDO_LIQUIDO)
                });
            foreach (var item in queryItens)
	        {
                // The unadjusted delivery date is the base for the interest day count in type 2
                // and for every installment date in the final branch.
                var dataEntrega = item.DATA_ENTREGA_ORIGINAL;

                // The lookup expects every condition ID to exist among the conditions loaded
                // earlier, because its fields are read right after.
                var condicaoPagamento = queryCondPagamento.Where(w => w.ID_CONDICAO_PAGAMENTO == item.ID_CONDICAO_PAGAMENTO).FirstOrDefault();

                // Collects this order's entries so they can be filtered to the window as a group
                // at the end of the iteration.
                var lstPedidoFluxoCaixa = new List<PedidoFluxoCaixa>();

                //Tipo avista
                if (condicaoPagamento.LX_TIPO_COND_PAGTO == 1)
                {
                    var pfc = new PedidoFluxoCaixa();

                    pfc.DATA_ENTREGA = item.DATA_ENTREGA_ORIGINAL;
                    pfc.ID_GALRALIO_PEDIDO = item.ID_GALRALIO_PEDIDO;
                    pfc.NUMERO_PEDIDO = item.NUMERO_PEDIDO;
                    pfc.COD_LOJA = item.COD_LOJA;
                    pfc.DESC_LOJA = item.DESC_LOJA;
                    pfc.DATA_EMISSAO = item.DATA_EMISSAO;
                    pfc.CODIGO_FORNECEDOR = item.CODIGO_FORNECEDOR;
                    pfc.NOME_FORNECEDOR = item.NOME_FORNECEDOR;
                    // A type-1 condition charges exactly one day of interest.
                    int DATEDIFF = 1;
                    decimal porcentagemJuros = !condicaoPagamento.PORC_ENCARGO_TOTAL.HasValue ? 0 : condicaoPagamento.PORC_ENCARGO_TOTAL.Value;
                    // The charge percentage is treated as a rate per 30 days: ((1 +
                    // p/100)^(1/30))^days − 1, expressed in percent. For example, p = 3 and days =
                    // 1 give 1.03^(1/30) ≈ 1.000986, so a rate of about 0.0986%, and 1000.00
                    // becomes about 1000.99.
                    decimal taxaMensal = Convert.ToDecimal(Math.Pow(Math.Pow(Convert.ToDouble(1 + (porcentagemJuros / 100)), Convert.ToDouble(0.0333333333333333333333333333m)), Convert.ToDouble(DATEDIFF)) - 1) * 100;
                    pfc.VALOR = item.VALOR_PEDIDO_LIQUIDO + ((item.VALOR_PEDIDO_LIQUIDO * taxaMensal) / 100);
                    lstPedidoFluxoCaixa.Add(pfc);
                }
                else if (condicaoPagamento.LX_TIPO_COND_PAGTO == 2)
                {
                    // dt carries over between iterations, so each installment is built from the
                    // previous installment's adjusted date, not from the delivery date.
                    var dt = item.DATA_ENTREGA_ORIGINAL;
                    // PARCELAS_SUGESTAO is nullable. A null count makes the comparison false, so
                    // no installments are produced.
                    for (int i = 1; i <= condicaoPagamento.PARCELAS_SUGESTAO; i++)
                    {
                        var pfc = new PedidoFluxoCaixa();
                        // DIAS_VENCIMENTO is added only before the first installment.
                        // DIAS_ENTRE_PARCELAS is then added on every iteration, including the
                        // first.
                        if (condicaoPagamento.DIAS_VENCIMENTO > 0 && i == 1)
                            dt = dt.AddDays(condicaoPagamento.DIAS_VENCIMENTO ?? 0);

                        // mesDataAtual is the month before the interval is added, and
                        // mesDataOriginal is the month after it. Comparing them shows whether the
                        // interval crossed a month boundary.
                        var mesDataAtual = dt.Month;

                        dt = dt.AddDays(condicaoPagamento.DIAS_ENTRE_PARCELAS ?? 0);

                        var mesDataOriginal = dt.Month;

                        // Keeps the pre-adjustment date so the month-roll checks below can tell
                        // whether the fixed-day step moved it.
                        var dtOriginal = dt;

                        //ajuste dos dias do mes
                        if (condicaoPagamento.DIA_FIXO_1 != 0 || condicaoPagamento.DIA_FIXO_2 != 0)
                        {
                            // The differences are absolute distances between each fixed day and
                            // dt.Day. When both days are set, the nearer one wins and a tie goes
                            // to DIA_FIXO_2. For example, dt.Day = 20 with fixed days 10 and 25
                            // gives distances 10 and 5, so day 25 is used.
                            var diferenca1 = 0;
                            var diferenca2 = 0;
                            var diaFixoDefinido = 0;
                            if (condicaoPagamento.DIA_FIXO_1 > 0)
                                diferenca1 = ((condicaoPagamento.DIA_FIXO_1 ?? 0) - dt.Day >= 0 ? ((condicaoPagamento.DIA_FIXO_1 ?? 0) - dt.Day) : (-1 * ((condicaoPagamento.DIA_FIXO_1 ?? 0) - dt.Day)));
                            if (condicaoPagamento.DIA_FIXO_2 > 0)
                                diferenca2 = ((condicaoPagamento.DIA_FIXO_2 ?? 0) - dt.Day >= 0 ? ((condicaoPagamento.DIA_FIXO_2 ?? 0) - dt.Day) : (-1 * ((condicaoPagamento.DIA_FIXO_2 ?? 0) - dt.Day)));

                            if ((condicaoPagamento.DIA_FIXO_2 ?? 0) == 0 && (condicaoPagamento.DIA_FIXO_1 ?? 0) > 0)
                                diaFixoDefinido = condicaoPagamento.DIA_FIXO_1 ?? 0;
                            else
                            if ((condicaoPagamento.DIA_FIXO_1 ?? 0) > 0 && diferenca1 < diferenca2)
                                diaFixoDefinido = condicaoPagamento.DIA_FIXO_1 ?? 0;
                            else
                                diaFixoDefinido = condicaoPagamento.DIA_FIXO_2 ?? 0;

                            // The new date is built as a day/month/year string, so DateTime.Parse
                            // reads it as intended only under a culture that parses in that order.
                            if (diaFixoDefinido > 0)
                            {
                                //acertando os meses com 30 dias e dia fixo 31
                                var lstMesSN30dias = new List<int> { 2, 4, 6, 9, 11 };

                                //se o mes atual tem 30 dias ou menos e o dia fixo for maior que 28, usar o ultimo dia do mes
                                if (lstMesSN30dias.Contains(dt.Month) && diaFixoDefinido > 28)
                                {
                                    // The date moves to the first of the month, forward one month,
                                    // then back one day, which lands on the last day of dt's
                                    // month. For example, fixed day 31 in April gives 30 April,
                                    // and fixed day 29 in February gives 28 February, or the 29th
                                    // in a leap year.
                                    var dtNew = DateTime.Parse(string.Format("{0}/{1}/{2}", "01", dt.Month >= 10 ? dt.Month.ToString() : ("0" + dt.Month.ToString()), dt.Year.ToString()));
                                    dtNew = dtNew.AddMonths(1);
                                    dt = dtNew.AddDays(-1);
                                }
                                else
                                    dt = DateTime.Parse(string.Format("{0}/{1}/{2}", diaFixoDefinido < 10 ? ("0" + diaFixoDefinido): diaFixoDefinido.ToString(), dt.Month >= 10 ? dt.Month.ToString() : ("0" + dt.Month.ToString()), dt.Year.ToString()));

                                // The fixed day always stays in mesDataOriginal's month, so
                                // whenever it changed the date exactly one of these two checks
                                // fires and the date moves one month ahead. For example, 10 March
                                // moved to fixed day 5 becomes 5 April.
                                if (mesDataAtual == mesDataOriginal && dtOriginal != dt)
                                {
                                    dt = dt.AddMonths(1);
                                }

                                if (dt.Month == mesDataOriginal && dtOriginal != dt)
                                {
                                    dt = dt.AddMonths(1);
                                }
                            }
                        }

                        //ajuste do dia da semana
                        if ((condicaoPagamento.DIA_FIXO_SEMANA_1 ?? 0) != 0 || (condicaoPagamento.DIA_FIXO_SEMANA_2 ?? 0) != 0)
                        {
                            var diferenca1 = 0;
                            var diferenca2 = 0;
                            var diaSemana1 = System.DayOfWeek.Sunday;
                            var diaSemana2 = System.DayOfWeek.Sunday;
                            var diaSemanaDefinidoFixo = System.DayOfWeek.Sunday;
                            // Calendario converts between the condition's numeric weekday codes
                            // and DayOfWeek. Distances are measured in those numeric codes.
                            var cal = new Calendario();

                            
                            // The weekday choice follows the same rule as the fixed day of month:
                            // the nearer code wins and a tie goes to DIA_FIXO_SEMANA_2. An unset
                            // weekday stays at the Sunday default.
                            if (condicaoPagamento.DIA_FIXO_SEMANA_1 > 0)
                            {
                                diaSemana1 = cal.GetDiaDaSemana(condicaoPagamento.DIA_FIXO_SEMANA_1 ?? 0);
                                diferenca1 = ((condicaoPagamento.DIA_FIXO_SEMANA_1 ?? 0) - cal.GetDiaDaSemanaNumero(dt.DayOfWeek) >= 0 ? ((condicaoPagamento.DIA_FIXO_SEMANA_1 ?? 0) - cal.GetDiaDaSemanaNumero(dt.DayOfWeek)) : (-1 * ((condicaoPagamento.DIA_FIXO_SEMANA_1 ?? 0) - cal.GetDiaDaSemanaNumero(dt.DayOfWeek))));
                            }

                            if (condicaoPagamento.DIA_FIXO_SEMANA_2 > 0)
                            {
                                diaSemana2 = cal.GetDiaDaSemana(condicaoPagamento.DIA_FIXO_SEMANA_2 ?? 0);
                                diferenca2 = ((condicaoPagamento.DIA_FIXO_SEMANA_2 ?? 0) - cal.GetDiaDaSemanaNumero(dt.DayOfWeek) >= 0 ? ((condicaoPagamento.DIA_FIXO_SEMANA_2 ?? 0) - cal.GetDiaDaSemanaNumero(dt.DayOfWeek)) : (-1 * ((condicaoPagamento.DIA_FIXO_SEMANA_2 ?? 0) - cal.GetDiaDaSemanaNumero(dt.DayOfWeek))));
                            }
                                
                            if ((condicaoPagamento.DIA_FIXO_SEMANA_2 ?? 0) <= 0 && (condicaoPagamento.DIA_FIXO_SEMANA_1 ?? 0) > 0)
                                diaSemanaDefinidoFixo = diaSemana1;
                            else
                            if ((condicaoPagamento.DIA_FIXO_SEMANA_1 ?? 0) > 0 && diferenca1 < diferenca2)
                                diaSemanaDefinidoFixo = diaSemana1;
                            else
                                diaSemanaDefinidoFixo = diaSemana2;

                            // Counts steps forward and backward to the target weekday. Each loop
                            // ends within six steps because weekdays repeat every seven days.
                            if (dt.DayOfWeek != diaSemanaDefinidoFixo)
                            {
                                var dtNew = dt;
                                var dias = 0;
                                var diasAntigo = 0;

                                while (dtNew.DayOfWeek != diaSemanaDefinidoFixo)
                                {
                                    dtNew = dtNew.AddDays(1);
                                    dias++;
                                }

                                dtNew = dt;
                                while (dtNew.DayOfWeek != diaSemanaDefinidoFixo)
                                {
                                    dtNew = dtNew.AddDays(-1);
                                    diasAntigo++;
                                }

                                // The date moves forward only when that is strictly shorter, so a
                                // tie moves it backward. For example, Wednesday to Monday is 5
                                // days forward and 2 back, so the date goes back 2 days.
                                if (dias < diasAntigo) 
                                    dt = dt.AddDays(dias);
                                else
                                {
                                    // mesDataAtual is reused here. If moving backward crosses into
                                    // the previous month, adding diasAntigo + dias lands on the
                                    // forward candidate instead, which keeps installments from
                                    // moving into an earlier month.
                                    mesDataAtual = dt.Month;
                                    dt = dt.AddDays(-1 * diasAntigo);
                                    if (mesDataAtual != dt.Month)
                                        dt = dt.AddDays(diasAntigo + dias);
                                }
                            }
                        }

                        pfc.DATA_ENTREGA = dt;
                        pfc.ID_GALRALIO_PEDIDO = item.ID_GALRALIO_PEDIDO;
                        pfc.NUMERO_PEDIDO = item.NUMERO_PEDIDO;
                        pfc.COD_LOJA = item.COD_LOJA;
                        pfc.DESC_LOJA = item.DESC_LOJA;
                        pfc.DATA_EMISSAO = item.DATA_EMISSAO;
                        pfc.CODIGO_FORNECEDOR = item.CODIGO_FORNECEDOR;
                        pfc.NOME_FORNECEDOR = item.NOME_FORNECEDOR;
                        // The total is split evenly and each share is rounded to two decimals, so
                        // the shares can differ slightly from the total. For example, 1000.00 over
                        // 3 installments gives 333.33 each, which sums to 999.99.
                        pfc.VALOR = Math.Round(item.VALOR_PEDIDO_LIQUIDO / (decimal)(condicaoPagamento.PARCELAS_SUGESTAO ?? 1), 2);
                        lstPedidoFluxoCaixa.Add(pfc);
                    }

                    //calculando juros
                    var DATEDIFFJuros = 0;

                    // The list is empty when no installments were produced, and the check also
                    // keeps the average below from dividing by zero.
                    if (lstPedidoFluxoCaixa.Any())
                    {
                        var somaDiasEntrega = 0;

                        foreach (var fc in lstPedidoFluxoCaixa)
                        {
                            // The day count is measured from the original delivery date to each
                            // adjusted installment date.
                            somaDiasEntrega += (Convert.ToDateTime(fc.DATA_ENTREGA).Subtract(dataEntrega).Days);
                        }

                        // Integer division truncates the average. For example, installments at 30
                        // and 60 days average 45, and p = 3 gives 1.03^(45/30) ≈ 1.0453, so each
                        // installment grows by about 4.53%.
                        DATEDIFFJuros = somaDiasEntrega/lstPedidoFluxoCaixa.Count();
                            
                        decimal porcentagemJuros = !condicaoPagamento.PORC_ENCARGO_TOTAL.HasValue ? 0 : condicaoPagamento.PORC_ENCARGO_TOTAL.Value;
                        decimal taxaMensal = Convert.ToDecimal(Math.Pow(Math.Pow(Convert.ToDouble(1 + (porcentagemJuros / 100)), Convert.ToDouble(0.0333333333333333333333333333m)), Convert.ToDouble(DATEDIFFJuros)) - 1) * 100;

                        foreach (var fc in lstPedidoFluxoCaixa)
                        {
                            // One average-based rate is applied to every installment, regardless
                            // of how far out each installment falls.
                            fc.VALOR = fc.VALOR + ((fc.VALOR * taxaMensal) / 100);
                        }
                    }

                }
                //parcelado
                else
                {
                    // Any type other than 1 or 2 takes its schedule from the condition's explicit
                    // installment list.
                    var diasJuros = 0;

                    // The Any check keeps the average from dividing by zero. With an empty list
                    // the rate stays 0 and no entries are created for the order.
                    if (condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Any())
                        diasJuros = (condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Sum(sm => sm.DIAS_PARCELA ?? 0) / condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Count());

                    decimal porcentagemJuros = !condicaoPagamento.PORC_ENCARGO_TOTAL.HasValue ? 0 : condicaoPagamento.PORC_ENCARGO_TOTAL.Value;
                    decimal taxaMensal = Convert.ToDecimal(Math.Pow(Math.Pow(Convert.ToDouble(1 + (porcentagemJuros / 100)), Convert.ToDouble(0.0333333333333333333333333333m)), Convert.ToDouble(diasJuros)) - 1) * 100;

                    foreach (var dt in condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA)
                    {
                        var pfc = new PedidoFluxoCaixa();
                        // Each installment is dated DIAS_PARCELA days after the original delivery
                        // date and is not carried forward from the previous installment.
                        var dataPedido = dataEntrega.AddDays(dt.DIAS_PARCELA ?? 0);
                        // Each share is PORC_PARCELA percent of the order total, rounded to two
                        // decimals. The list must carry PORC_PARCELA, because .Value on a null
                        // value throws.
                        var valorParcial = Math.Round(item.VALOR_PEDIDO_LIQUIDO * (dt.PORC_PARCELA.Value / 100), 2);

                        pfc.DATA_ENTREGA = dataPedido;
                        pfc.ID_GALRALIO_PEDIDO = item.ID_GALRALIO_PEDIDO;
                        pfc.NUMERO_PEDIDO = item.NUMERO_PEDIDO;
                        pfc.COD_LOJA = item.COD_LOJA;
                        pfc.DESC_LOJA = item.DESC_LOJA;
                        pfc.DATA_EMISSAO = item.DATA_EMISSAO;
                        pfc.CODIGO_FORNECEDOR = item.CODIGO_FORNECEDOR;
                        pfc.NOME_FORNECEDOR = item.NOME_FORNECEDOR;
                        pfc.VALOR = valorParcial + (valorParcial * (taxaMensal / 100));
                        lstPedidoFluxoCaixa.Add(pfc);
                    }
                }

                // Applies the due-date window to this order's entries before they join the result.
                if (lstPedidoFluxoCaixa.Any())
                    lstRetorno.AddRange(lstPedidoFluxoCaixa.Where(w => w.DATA_ENTREGA >= vencimentoInicial && w.DATA_ENTREGA <= vencimentoFinal));
            }

            // This second filter also covers the entries added for orders without a condition,
            // which were not filtered earlier. The key uses the full DATA_ENTREGA including time,
            // and only the output is truncated to .Date, so entries on the same day at different
            // times stay as separate rows.
            lstRetorno = lstRetorno.Where(w => w.DATA_ENTREGA >= vencimentoInicial && w.DATA_ENTREGA <= vencimentoFinal)
                                    .GroupBy(gb => new { gb.DATA_ENTREGA, gb.ID_GALRALIO_PEDIDO, gb.NUMERO_PEDIDO, gb.COD_LOJA, gb.DESC_LOJA, gb.DATA_EMISSAO, gb.CODIGO_FORNECEDOR, gb.NOME_FORNECEDOR })
                                                .Select(s => new PedidoFluxoCaixa
                                                {
                                                    ID_GALRALIO_PEDIDO = s.Key.ID_GALRALIO_PEDIDO,
                                                    NUMERO_PEDIDO = s.Key.NUMERO_PEDIDO,
                                                    COD_LOJA = s.Key.COD_LOJA,
                                                    DESC_LOJA = s.Key.DESC_LOJA,
                                                    DATA_EMISSAO = s.Key.DATA_EMISSAO,
                                                    CODIGO_FORNECEDOR = s.Key.CODIGO_FORNECEDOR,
                                                    NOME_FORNECEDOR = s.Key.NOME_FORNECEDOR,
                                                    DATA_ENTREGA = s.Key.DATA_ENTREGA.Date,
                                                    VALOR = s.Sum(sm => sm.VALOR)
                                                }).ToList();

            // The list holds one row per distinct key with VALOR summed, and its order follows the
            // order in which the groups first appeared.
            return lstRetorno;
        }

        #endregion
    }
}
