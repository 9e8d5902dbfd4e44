/*
 * Turns an order's stored payments into the payment list sent to the OMS for one delivery, and
 * separately returns the payments whose type id is 21. Both payment lookups first join payments to
 * their allocation rows for the given delivery. If that join yields nothing, they fall back to
 * every payment on the order, with an allocation built in memory. The percentage helper is
 * standalone and is not called by the other two methods.
 */
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {
        /// <summary>
        /// Returns porcentagem percent of valorpagamento with no rounding. For example, 10 and 250
        /// give 2500 / 100 = 25.
        /// </summary>
        public decimal BuscarValorDaPorcentagem(decimal porcentagem, decimal valorpagamento)
        {
            decimal valorAcrescimo = ((valorpagamento * porcentagem) / 100);

            decimal totalReal = valorAcrescimo;

            return (totalReal);
        }

        public List<Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment> GetPayments(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrada, BeltaroOperacional bm)
        {
            // Each Pagamento pairs a payment with its allocation row, so amounts reflect only the
            // share allocated to this delivery. Payments of type id 21 are excluded here and are
            // returned by getLoyaltyPoints instead.
            List<PedidoOmsInsert.Pagamento> lstPgtos = (from pPgto in bm.LJV_PEDIDO_PGTO
                                                        join pPgtoRateio in bm.LJV_PEDIDO_PGTO_RATEIO on pPgto.ID_PEDIDO_PGTO equals pPgtoRateio.ID_PEDIDO_PGTO
                                                        where pPgtoRateio.ID_PEDIDO_ENTREGA == entrada.ID_PEDIDO_ENTREGA && pPgto.LX_ID_TIPO_PGTO != 21
                                                        select new PedidoOmsInsert.Pagamento { pPgto = pPgto, pPgtoRateio = pPgtoRateio }
                          ).ToList();

            // In the fallback, the allocated amount is the full payment VALOR, or 0 when that is
            // null. Every payment on the order is then attributed to this delivery. The query is
            // materialized with ToList before the projection, so the allocation objects are
            // created in memory and are not read from the database.
            if (!lstPgtos.Any())
            {
                //Isso serve para os pedidos Omni, que nao geram registro LJV_PEDIDO_PGTO_RATEIO
                lstPgtos = (from p in bm.LJV_PEDIDO_PGTO.Where(p => p.ID_PEDIDO == pedido.ID_PEDIDO && p.LX_ID_TIPO_PGTO != 21).ToList()
                            select new PedidoOmsInsert.Pagamento { pPgto = p, pPgtoRateio = new LJV_PEDIDO_PGTO_RATEIO() { VALOR_RATEIO = p.VALOR ?? 0 } }).ToList();
            }
            List<Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment> payments = new List<Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment>();

            // Incremented before use, so payment numbers start at 1 and follow list order. For
            // example, three payments are numbered 1, 2, 3.
            int payno = 0;
            foreach (var itemPgto in lstPgtos)
            {
                payno++;

                // getTipoPgto maps the payment-type abbreviation to the type string that chooses
                // the branch. That same string is stored in each payment's type field.
                if (getTipoPgto(itemPgto.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO) == "CREDIT_CARD" || getTipoPgto(itemPgto.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO) == "DEBIT_CARD")/* cartao credito debito*/
                {
                    // Acquirer name and id come from the card administrator's acquirer record. The
                    // brand id comes from the administrator's network-brand link.
                    Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.ExtensionAttributesPayment ExtensionAttributesPayment = new Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.ExtensionAttributesPayment
                    {
                        acquirer = itemPgto.pPgto.LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO,
                        acquirerId = itemPgto.pPgto.LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO,
                        brandId = itemPgto.pPgto.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA
                    };

                    // Card payments are sent as approved and captured. NUMERO_TITULO becomes the
                    // transaction number, and the network description becomes the method.
                    Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment creditCardDebitCardPayment = new Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment
                    {
                        transactionNumber = itemPgto.pPgto.NUMERO_TITULO,
                        fraudCheckStatus = "APPROVED",
                        brand = itemPgto.pPgto.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA,
                        currency = "BRL",
                        amount = itemPgto.pPgtoRateio.VALOR_RATEIO,
                        isCaptured = true,
                        installments = itemPgto.pPgto.PARCELAS_CARTAO.IsNullOrEmpty() ? "1" : itemPgto.pPgto.PARCELAS_CARTAO.ToString(),
                        paymentNumber = payno,
                        type = getTipoPgto(itemPgto.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO),
                        extensionAttributes = ExtensionAttributesPayment,
                        method = itemPgto.pPgto.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE
                    };

                    payments.Add(creditCardDebitCardPayment);
                }
                else if (getTipoPgto(itemPgto.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO) == "CASH")/* dinheiro*/
                {
                    // Cash is approved and captured, always with one installment and no card
                    // attributes.
                    Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment moneyPayment = new Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment
                    {
                        fraudCheckStatus = "APPROVED",
                        currency = "BRL",
                        amount = itemPgto.pPgtoRateio.VALOR_RATEIO,
                        isCaptured = true,
                        installments = "1",
                        paymentNumber = payno,
                        type = getTipoPgto(itemPgto.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO)
                    };

                    payments.Add(moneyPayment);
                }
                else if (getTipoPgto(itemPgto.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO) == "CHECK")/* Cheque*/
                {
                    // Cheques are sent as waiting and not captured, unlike cash and cards.
                    Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment checkPayment = new Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment
                    {
                        fraudCheckStatus = "WAITING",
                        currency = "BRL",
                        amount = itemPgto.pPgtoRateio.VALOR_RATEIO,
                        isCaptured = false,
                        installments = "1",
                        paymentNumber = payno,
                        type = getTipoPgto(itemPgto.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO)
                    };

                    payments.Add(checkPayment);
                }
                else
                {
                    // Any type not matched above is waiting and not captured. NUMERO_TITULO goes
                    // into code rather than transactionNumber.
                    Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment otherPayment = new Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment
                    {
                        code = itemPgto.pPgto.NUMERO_TITULO,
                        fraudCheckStatus = "WAITING",
                        currency = "BRL",
                        amount = itemPgto.pPgtoRateio.VALOR_RATEIO,
                        isCaptured = false,
                        installments = "1",
                        paymentNumber = payno,
                        type = getTipoPgto(itemPgto.pPgto.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO)
                    };

                    payments.Add(otherPayment);
                }
            }

            return payments;
        }

        /// <summary>
        /// Mirrors the lookup in GetPayments but keeps only payments of type id 21. It uses the
        /// same per-delivery join and the same order-level fallback. It returns the raw payment and
        /// allocation pairs without mapping them to OMS objects.
        /// </summary>
        public List<PedidoOmsInsert.Pagamento> getLoyaltyPoints(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrada, BeltaroOperacional bm)
        {
            List<PedidoOmsInsert.Pagamento> lstPgtos = (from pPgto in bm.LJV_PEDIDO_PGTO
                                                        join pPgtoRateio in bm.LJV_PEDIDO_PGTO_RATEIO on pPgto.ID_PEDIDO_PGTO equals pPgtoRateio.ID_PEDIDO_PGTO
                                                        where pPgtoRateio.ID_PEDIDO_ENTREGA == entrada.ID_PEDIDO_ENTREGA && pPgto.LX_ID_TIPO_PGTO == 21
                                                        select new PedidoOmsInsert.Pagamento { pPgto = pPgto, pPgtoRateio = pPgtoRateio }
                          ).ToList();

            // The fallback allocation amount is the payment VALOR, or 0 when that is null, the
            // same as in GetPayments.
            if (!lstPgtos.Any())
            {
                //Isso serve para os pedidos Omni, que nao geram registro LJV_PEDIDO_PGTO_RATEIO
                lstPgtos = (from p in bm.LJV_PEDIDO_PGTO.Where(p => p.ID_PEDIDO == pedido.ID_PEDIDO && p.LX_ID_TIPO_PGTO == 21).ToList()
                            select new PedidoOmsInsert.Pagamento { pPgto = p, pPgtoRateio = new LJV_PEDIDO_PGTO_RATEIO() { VALOR_RATEIO = p.VALOR ?? 0 } }).ToList();
            }

            return lstPgtos;
        }
    }
}
