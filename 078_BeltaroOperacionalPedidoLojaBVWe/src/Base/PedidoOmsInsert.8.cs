/*
 * Builds the OMS payment list for one delivery of an order. It picks the order's payments other
 * than type 21 and splits the delivery total across them by each payment's share of their combined
 * value. Each payment is then mapped to a Payment whose fields depend on the type that getTipoPgto
 * returns. The delivery's items come from getAtendimentoItemSHW, filtered by the delivery's
 * external order code, and give the item total and freight that the amounts must add up to. When
 * the PGTO_VALE_SHOWROOMING parameter is on, only one payment is used and every entry's type comes
 * from getTipoPgto("VS").
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS;
using Beltaro.Tools;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {
        /// <summary>
        /// Returns one Payment per selected payment, numbered from 1 in list order; with no
        /// payments found the result is an empty list.
        /// </summary>
        public List<Payment> getPayments(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrega, BeltaroOperacional bm)
        {
            // Multiplier that turns a payment's fraction of the summed values into a percentage,
            // e.g. 0.6 becomes 60.
            int valorCem = 100;
            bool ativaShowroomingBeltaroPay = false;

            // Any failure reading the parameter leaves the flag off, so the multi-payment path is
            // the default.
            try { ativaShowroomingBeltaroPay = Business.Tools.BeltaroParameters.GetParameter<bool>("PGTO_VALE_SHOWROOMING"); } catch { ativaShowroomingBeltaroPay = false; }

            // Only items whose external order code matches this delivery count toward totals and
            // freight.
            var itensAtendidos = getAtendimentoItemSHW(pedido.ID_PEDIDO, bm); //busca itens atendidos pelo OMS
            var itens = itensAtendidos.Where(x => x.COD_PEDIDO_EXTERNO == entrega.COD_PEDIDO_EXTERNO).ToList(); //busca itens por pedido de entrega

            Decimal totalGeral, totalItens, valorAcrescimo;
            totalGeral = 0;
            totalItens = 0;
            valorAcrescimo = 0;
            var cont = 1;
            //Busca todos os pagamentos atualizados
            List<Pagamento> listaPagamentos = new List<Pagamento>();
            // Maps each payment object to its percentage share; it is filled only on the
            // multi-payment path with more than one payment.
            Dictionary<Pagamento, double> listaTiposPagamentos = new Dictionary<Pagamento, double>();
            // In this mode at most one payment is kept, so the split below is skipped and that
            // payment later receives the whole delivery total.
            if (ativaShowroomingBeltaroPay)
            {
                // Joins each payment to its apportionment rows and keeps those apportioned to this
                // delivery.
                var pagamento = bm.LJV_PEDIDO_PGTO.Join(bm.LJV_PEDIDO_PGTO_RATEIO, pPgto => pPgto.ID_PEDIDO_PGTO, pPgtoRateio => pPgtoRateio.ID_PEDIDO_PGTO,
                   (pPgto, pPgtoRateio) => new { pPgto, pPgtoRateio }).Where(h => h.pPgtoRateio.ID_PEDIDO_ENTREGA == entrega.ID_PEDIDO_ENTREGA && h.pPgto.LX_ID_TIPO_PGTO != 21).Select(p => new Pagamento

                    {
                        pPgto = p.pPgto,
                        pPgtoRateio = p.pPgtoRateio

                    }

                   ).FirstOrDefault();

                if (pagamento.IsNullOrEmpty())
                {
                    // With no apportionment for this delivery, the order's own payments are used
                    // and a rateio object is built holding the payment's full VALOR, or 0 when
                    // VALOR is null. ToList runs the query first, so these rateio objects are
                    // built in memory rather than inside the query.
                    pagamento = bm.LJV_PEDIDO_PGTO.Where(p => p.ID_PEDIDO == pedido.ID_PEDIDO && p.LX_ID_TIPO_PGTO != 21).ToList().Select(p => new Pagamento { pPgto = p, pPgtoRateio = new BM.LJV_PEDIDO_PGTO_RATEIO { VALOR_RATEIO = p.VALOR ?? 0 } }).FirstOrDefault();
                }

                // If the order has no payment at all, nothing is added and the list stays empty.
                if (!pagamento.IsNullOrEmpty())
                    listaPagamentos.Add(pagamento);
            }
            else
            {
                // Same join as above, but every matching payment is kept, not just the first.
                listaPagamentos = bm.LJV_PEDIDO_PGTO.Join(bm.LJV_PEDIDO_PGTO_RATEIO, pPgto => pPgto.ID_PEDIDO_PGTO, pPgtoRateio => pPgtoRateio.ID_PEDIDO_PGTO,
                   (pPgto, pPgtoRateio) => new { pPgto, pPgtoRateio }).Where(h => h.pPgtoRateio.ID_PEDIDO_ENTREGA == entrega.ID_PEDIDO_ENTREGA && h.pPgto.LX_ID_TIPO_PGTO != 21).Select(p => new Pagamento

                    {
                        pPgto = p.pPgto,
                        pPgtoRateio = p.pPgtoRateio

                    }

                   ).ToList();

                if (listaPagamentos.Count == 0)
                {
                    // Fallback to all of the order's payments, not only those apportioned to this
                    // delivery.
                    listaPagamentos = bm.LJV_PEDIDO_PGTO.Where(p => p.ID_PEDIDO == pedido.ID_PEDIDO && p.LX_ID_TIPO_PGTO != 21).ToList().Select(p => new Pagamento { pPgto = p, pPgtoRateio = new BM.LJV_PEDIDO_PGTO_RATEIO { VALOR_RATEIO = p.VALOR ?? 0 } }).ToList();
                }

                if (listaPagamentos.Count > 1)
                {
                    //Criando lista de pagamentos do pedido
                    foreach (var logPgto in listaPagamentos)
                    {
                        // Fraction of the combined VALOR held by this payment, e.g. values 60 and
                        // 40 sum to 100 and give 0.6 and 0.4, stored as 60 and 40.
                        decimal? result = logPgto.pPgto.VALOR / listaPagamentos.Sum(y => y.pPgto.VALOR);

                        double valor = Convert.ToDouble(result * valorCem);
                        // Keys are the payments themselves, so two payments mapping to the same
                        // type keep their own shares; a zero sum of values makes the share null
                        // instead of throwing.
                        listaTiposPagamentos.Add(logPgto, Convert.ToDouble(valor));
                    }
                }
                else if (listaPagamentos.Count == 1)
                {
                    // An empty payment list skips this, since FirstOrDefault would yield null.
                    listaTiposPagamentos.Add(listaPagamentos.FirstOrDefault(), (double)100);
                }
            }

            // Each item but the last adds its fulfillment freight. The last item adds the
            // difference between the delivery's VALOR_FRETE and the running sum, so the result
            // equals the delivery freight. E.g. three items with 5 each and a freight of 12: 5,
            // then 10, then 10 + (12 - 10) = 12. With no items it stays 0.
            foreach (var logPedido in itens)
            {
                if (cont == itens.Count)
                {
                    valorAcrescimo += ((entrega.VALOR_FRETE ?? 0) - valorAcrescimo);
                }
                else
                {
                    valorAcrescimo += logPedido.VALOR_FRETE_FULFILLMENT;
                }
                cont++;
            }

            // Item values minus apportioned subtotal discounts; totalGeral adds the freight on top
            // and is the target the payment amounts must reach.
            totalItens = itens.Sum(y => y.VALOR_ITEM) - itens.Sum(y => y.VALOR_DESCONTO_SUBTOTAL_RATEIO);
            totalGeral = itens.Sum(y => y.VALOR_ITEM) - itens.Sum(y => y.VALOR_DESCONTO_SUBTOTAL_RATEIO) + valorAcrescimo;

            //Formando informações do pagamento

            var informacoesPayment = new List<Payment>();
            // Payment sequence number sent with each entry, plus a running sum of the amounts used
            // for the rounding check below.
            var numeroPayment = 0;
            decimal totalValue = 0;
            var index = 0;

            foreach (var item in listaPagamentos)
            {
                index++;
                decimal valorDoPagamento = 0;
                decimal valorBaseShowroom = 0;

                // Only with several payments is the total split by share; a single payment,
                // including every flag-mode case, gets totalGeral directly.
                if (listaPagamentos.Count > 1)
                {
                    // Looked up by payment, so payments sharing a type are split by their own
                    // values.
                    var data = listaTiposPagamentos.Where(x => x.Key == item).FirstOrDefault().Value;
                    // The share is applied separately to the item total and, below, to the
                    // freight, and the two parts are added.
                    valorBaseShowroom = BuscarValorDaPorcentagem((decimal)data, totalItens);

                    // No freight portion is added when the delivery has no freight.
                    if (valorAcrescimo > 0)
                    {
                        valorBaseShowroom += BuscarValorDaPorcentagem((decimal)data, valorAcrescimo);
                    }
                    valorDoPagamento = valorBaseShowroom;
                }
                else
                {
                    valorDoPagamento = totalGeral;
                }

                totalValue += valorDoPagamento;
                // Only the last payment is adjusted: it takes whatever difference remains, so all
                // amounts sum exactly to totalGeral. E.g. with a total of 100.00 and three parts
                // of 33.33, the running sum is 99.99 and the last becomes 33.34.
                if (totalValue != totalGeral)
                {
                    if (index == listaPagamentos.Count)
                    {
                        if (totalGeral > totalValue)
                        {
                            valorDoPagamento = valorDoPagamento + (totalGeral - totalValue);
                        }
                        else
                        {
                            valorDoPagamento = valorDoPagamento - (totalValue - totalGeral);
                        }
                    }
                }

                // A type that IsNullOrEmpty treats as empty falls back to 99, which then matches
                // neither 7 nor 9 in the date choice below.
                var paymentType = item.pPgto.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO;
                if (paymentType.IsNullOrEmpty())
                    paymentType = 99;

                numeroPayment++;
                //Se for cartao de credito, captura detalhes dos dados do titulo de cartao
                if (getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO) == "CREDIT_CARD" || getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO) == "DEBIT_CARD")
                {
                    // For payment types 7 and 9 the transaction date is the TEF date/time, or null
                    // when absent; other types use the due date. Acquirer and brand data are read
                    // through the card administrator's navigation chain.
                    var deatalheTitulo = new ExtensionAttributesPayment()
                    {
                        transactionDate = paymentType == 7 || paymentType == 9 ? item.pPgto.DATA_HORA_TEF?.ToString("yyyy-MM-ddTHH:mm:ssZ") : item.pPgto.VENCIMENTO.ToString("yyyy-MM-ddTHH:mm:ssZ"),
                        transactionAuthorization = !item.pPgto.NSU_TEF.IsNullOrEmpty() ? item.pPgto.NSU_TEF : "",
                        acquirer = item.pPgto.LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO,
                        acquirerId = item.pPgto.LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO,
                        brandId = item.pPgto.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA
                    };
                    // Card payments are sent as approved and captured, with installments
                    // defaulting to "1" when none are recorded. With the flag on, the type comes
                    // from getTipoPgto("VS"), but the branch itself is still chosen by the real
                    // type code.
                    var creditCard = new Payment()
                    {
                        billingDate = !item.pPgto.VENCIMENTO.IsNullOrEmpty() ? item.pPgto.VENCIMENTO.ToString("yyyy-MM-ddTHH:mm:ssZ") : "",
                        transactionNumber = item.pPgto.NUMERO_TITULO,
                        fraudCheckStatus = "APPROVED",
                        brand = item.pPgto.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA,
                        currency = "BRL",
                        amount = valorDoPagamento,
                        isCaptured = true,
                        installments = item.pPgto.PARCELAS_CARTAO.IsNullOrEmpty() ? "1" : item.pPgto.PARCELAS_CARTAO.ToString(),
                        paymentNumber = numeroPayment,
                        type = ativaShowroomingBeltaroPay ? getTipoPgto("VS") : getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO),
                        extensionAttributes = deatalheTitulo,
                        method = item.pPgto.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE
                    };

                    informacoesPayment.Add(creditCard);
                }
                //Se for cartao de dinheiro, captura detalhes dos dados do titulo de dinheiro
                else if (getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO) == "CASH")
                {
                    // Cash uses the delivery's external order code as the authorization, since it
                    // has no TEF NSU.
                    var deatalheTitulo = new ExtensionAttributesPayment()
                    {
                        transactionDate = paymentType == 7 || paymentType == 9 ? item.pPgto.DATA_HORA_TEF?.ToString("yyyy-MM-ddTHH:mm:ssZ") : item.pPgto.VENCIMENTO.ToString("yyyy-MM-ddTHH:mm:ssZ"),
                        transactionAuthorization = entrega.COD_PEDIDO_EXTERNO
                    };

                    // Cash is sent approved and captured in a single installment.
                    var cash = new Payment()
                    {
                        billingDate = !item.pPgto.VENCIMENTO.IsNullOrEmpty() ? item.pPgto.VENCIMENTO.ToString("yyyy-MM-ddTHH:mm:ssZ") : "",
                        fraudCheckStatus = "APPROVED",
                        currency = "BRL",
                        amount = valorDoPagamento,
                        isCaptured = true,
                        installments = "1",
                        paymentNumber = numeroPayment,
                        type = ativaShowroomingBeltaroPay ? getTipoPgto("VS") : getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO),
                        extensionAttributes = !deatalheTitulo.IsNullOrEmpty() ? deatalheTitulo : null
                    };

                    informacoesPayment.Add(cash);
                }
                //Se for cartao de cheque, captura detalhes dos dados do titulo de cheque
                else if (getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO) == "CHECK")
                {
                    // Checks are sent as waiting and not captured, with no billing date or
                    // extension attributes.
                    var check = new Payment()
                    {

                        fraudCheckStatus = "WAITING",
                        currency = "BRL",
                        amount = valorDoPagamento,
                        isCaptured = false,
                        installments = "1",
                        paymentNumber = numeroPayment,
                        type = ativaShowroomingBeltaroPay ? getTipoPgto("VS") : getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO)
                    };
                    informacoesPayment.Add(check);
                }
                else if (getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO) == "CUSTOMER_CREDIT")
                {
                    // Customer credit keeps the document number as its code and, like cash, uses
                    // the delivery's external order code as the authorization.
                    var deatalheTitulo = new ExtensionAttributesPayment()
                    {
                        transactionDate = paymentType == 7 || paymentType == 9 ? item.pPgto.DATA_HORA_TEF?.ToString("yyyy-MM-ddTHH:mm:ssZ") : item.pPgto.VENCIMENTO.ToString("yyyy-MM-ddTHH:mm:ssZ"),
                        transactionAuthorization = entrega.COD_PEDIDO_EXTERNO
                    };

                    var customer_Credit = new Payment()
                    {
                        billingDate = !item.pPgto.VENCIMENTO.IsNullOrEmpty() ? item.pPgto.VENCIMENTO.ToString("yyyy-MM-ddTHH:mm:ssZ") : "",
                        code = item.pPgto.NUMERO_TITULO,
                        fraudCheckStatus = "WAITING",
                        currency = "BRL",
                        amount = valorDoPagamento,
                        isCaptured = false,
                        installments = "1",
                        paymentNumber = numeroPayment,
                        type = ativaShowroomingBeltaroPay ? getTipoPgto("VS") : getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO),
                        extensionAttributes = deatalheTitulo
                    };
                    informacoesPayment.Add(customer_Credit);
                }
                else
                {
                    // Any type not matched above is sent as waiting and not captured, with the
                    // document number as its code and no dates.
                    var payment = new Payment()
                    {

                        code = item.pPgto.NUMERO_TITULO,
                        fraudCheckStatus = "WAITING",
                        currency = "BRL",
                        amount = valorDoPagamento,
                        isCaptured = false,
                        installments = "1",
                        paymentNumber = numeroPayment,
                        type = ativaShowroomingBeltaroPay ? getTipoPgto("VS") : getTipoPgto(item.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO)
                    };
                    informacoesPayment.Add(payment);
                }
            }
            // Entries follow the order of listaPagamentos, so the last one carries the rounding
            // adjustment.
            return informacoesPayment;
        }
    }
}
