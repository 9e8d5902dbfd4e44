/*
 * Turns one order line from the OMS JSON into an `LJV_PEDIDO_ITEM` row, and posts approved return
 * invoices back to the OMS. `MontaItemOMS` picks the item's gross, net, discount and freight
 * amounts. The clients "zalvirel" and "ralreno" use the item's base price and the fulfillment
 * discount, while every other client reads the rounded or raw totals in the JSON. When the call
 * handles the last item, it folds any leftover freight or discount difference into that item.
 * `GeraNotasDevolucaoAprovadas` loads the service records with status 1 and passes them to
 * `GeraNotaDevolucaoLista`. For each record that has an authorized return invoice, that method
 * builds the invoice JSON, logs it, sends it, and flags the record once the send succeeds.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http.Results;
using Beltaro.LinqExtensions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules;

#endregion

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {
        public static LJV_PEDIDO_ITEM MontaItemOMS(string idSkuOms, long idPedido, int idSku, decimal discountFulfillment, JToken item, Item itemOrder, short seqItem, bool indicaPickup, string chave, string clientId, int countItens, List<LJV_PEDIDO_ITEM> pedidosItemLista, int qtdeItens, decimal freteTotals, bool ruptura, List<ItensException> skuRuptura, decimal? valorDescontoTotal, decimal? valorLiquidoTotal, decimal? valorBrutoTotal, string channelId)
        {
            // A missing `orderedQuantity` converts to 0, so it falls back to `quantity` just like
            // an explicit zero; orderedQuantity 0 with quantity 3 gives 3.
            int QUANTITY = Convert.ToInt32(item["orderedQuantity"]) != 0
                    ? Convert.ToInt32(item["orderedQuantity"])
                    : Convert.ToInt32(item["quantity"]);
            // The handling fee is quantity times the gift-package price, and only for deliveries;
            // 2 × 4.50 gives 9.00. A missing `totals` object yields 0, and pickup orders store
            // null.
            decimal? taxa = indicaPickup == false
                            ? (decimal?)(QUANTITY * Convert.ToDecimal(item["totals"]?["giftPackagePrice"]))
                            : null;
            // These amounts stay at zero unless a branch sets them. The freight and total fields
            // are nullable because they are compared with, and added to, the nullable
            // `VALOR_FRETE` sums of earlier items.
            decimal PrecoBrutoItem = 0;
            decimal ValorItem = 0;
            decimal DescontoItem = 0;
            decimal DescontoItemDiff = 0;
            decimal RoundedDifferencesValue = 0;
            decimal TotalsFreteAmount = 0;
            decimal? ValorFrete = 0;
            decimal? ValorItemTotal = 0;
            decimal? DescontoItemTotal = 0;

            // For these two clients the price comes from the typed item rather than the JSON
            // totals, and the running totals are left unchanged in this branch.
            if ((clientId == "zalvirel") || (clientId == "ralreno"))
            {
                // The inner zero test returns the same value either way, so the freight is simply
                // `shippingAmount`, or 0 for pickup.
                TotalsFreteAmount = indicaPickup == false ? (Convert.ToDecimal(item["totals"]["shippingAmount"]) == 0 ? 0 : Convert.ToDecimal(item["totals"]["shippingAmount"])) : 0;
                PrecoBrutoItem = Convert.ToDecimal(itemOrder.basePrice);
                // The net value and the discount use the same `ToFixed2` result, so `ValorItem`
                // plus `DescontoItem` always equals `basePrice`.
                ValorItem = (decimal)itemOrder.basePrice - ToFixed2(discountFulfillment, 2);
                DescontoItem = ToFixed2(discountFulfillment, 2);
            }
            else
            {
                // Rounded totals are preferred only when `totalsRounded` is present and, below,
                // both it and `totalsRoundedDiff` have children; otherwise the plain `totals` path
                // applies.
                if (item["totalsRounded"].IsNullOrEmpty() == false)
                {
                    if ((item["totalsRounded"].Count() > 0) && (item["totalsRoundedDiff"]?.Count() > 0))
                    {
                        // Each rounded field falls back to the plain `totals` field when it reads
                        // as zero. The running totals are local copies of the caller's values, so
                        // they only feed the last-item checks in this call.
                        PrecoBrutoItem = Convert.ToDecimal(item["totalsRounded"]["price"]) == 0 ? Convert.ToDecimal(item["totals"]["price"]) : Convert.ToDecimal(item["totalsRounded"]["price"]);
                        valorBrutoTotal = valorBrutoTotal + PrecoBrutoItem;
                        // Fallback chain: rounded priceDiscounted, then plain priceDiscounted,
                        // then rounded totalAmount. With the first two at 0 and rounded
                        // totalAmount 45.90, the net value is 45.90.
                        ValorItem = Convert.ToDecimal(item["totalsRounded"]["priceDiscounted"]) == 0 ? Convert.ToDecimal(item["totals"]["priceDiscounted"]) == 0 ? Convert.ToDecimal(item["totalsRounded"]["totalAmount"]) : Convert.ToDecimal(item["totals"]["priceDiscounted"]) : Convert.ToDecimal(item["totalsRounded"]["priceDiscounted"]);
                        valorLiquidoTotal = valorLiquidoTotal + ValorItem;
                        DescontoItem = Convert.ToDecimal(item["totalsRounded"]["totalDiscount"]) == 0 ? Convert.ToDecimal(item["totals"]["totalDiscount"]) : Convert.ToDecimal(item["totalsRounded"]["totalDiscount"]);
                        valorDescontoTotal = valorDescontoTotal + DescontoItem;
                        // The rounding differences are only read here; on every other path they
                        // stay 0 and are saved as `DESCONTO_ITEM_DIFF` and `VALOR_ITEM_DIFF`.
                        DescontoItemDiff = Convert.ToDecimal(item["totalsRoundedDiff"]["totalDiscount"]);
                        RoundedDifferencesValue = Convert.ToDecimal(item["totalsRoundedDiff"]["totalAmount"]);
                        // Same zero fallback for freight, which pickup orders force to 0.
                        TotalsFreteAmount = indicaPickup == false ? (Convert.ToDecimal(item["totalsRounded"]["shippingAmount"]) == 0 ? Convert.ToDecimal(item["totals"]["shippingAmount"]) : Convert.ToDecimal(item["totalsRounded"]["shippingAmount"])) : 0;
                    }
                    else
                    {
                        // `totalsRounded` exists but one of the two objects is empty, so this
                        // repeats the plain-totals calculation.
                        PrecoBrutoItem = Convert.ToDecimal(item["totals"]["price"]);
                        valorBrutoTotal = valorBrutoTotal + PrecoBrutoItem;
                        ValorItem = Convert.ToDecimal(item["totals"]["priceDiscounted"]) == 0 ? Convert.ToDecimal(item["totals"]["totalAmount"]) : Convert.ToDecimal(item["totals"]["priceDiscounted"]);
                        valorLiquidoTotal = valorLiquidoTotal + ValorItem;
                        DescontoItem = Convert.ToDecimal(item["totals"]["totalDiscount"]);
                        valorDescontoTotal = valorDescontoTotal + DescontoItem;
                        TotalsFreteAmount = indicaPickup == false ? Convert.ToDecimal(item["totals"]["shippingAmount"]) : 0;
                    }
                }
                else
                {
                    // No rounded totals: the net value is `priceDiscounted`, or `totalAmount` when
                    // that is zero, and the discount is `totalDiscount`.
                    PrecoBrutoItem = Convert.ToDecimal(item["totals"]["price"]);
                    valorBrutoTotal = valorBrutoTotal + PrecoBrutoItem;
                    ValorItem = Convert.ToDecimal(item["totals"]["priceDiscounted"]) == 0 ? Convert.ToDecimal(item["totals"]["totalAmount"]) : Convert.ToDecimal(item["totals"]["priceDiscounted"]);
                    valorLiquidoTotal = valorLiquidoTotal + ValorItem;
                    DescontoItem = Convert.ToDecimal(item["totals"]["totalDiscount"]);
                    valorDescontoTotal = valorDescontoTotal + DescontoItem;
                    TotalsFreteAmount = indicaPickup == false ? Convert.ToDecimal(item["totals"]["shippingAmount"]) : 0;
                }
            }
            // Freight reconciliation happens only for deliveries of the two clients above; all
            // other cases go straight to the discount check below.
            if ((indicaPickup == false) && ((clientId == "zalvirel") || (clientId == "ralreno")))
            {
                // `qtdeItens == countItens` marks the last item. `Sum` over nullable decimals
                // skips nulls, so earlier items without freight count as zero.
                if ((qtdeItens == countItens) && ((pedidosItemLista.Sum(x => x.VALOR_FRETE) + TotalsFreteAmount) != freteTotals))
                {
                    if (ruptura == true)
                    {
                        // This reduces to `freteTotals` minus the freight already on earlier
                        // items. With a total of 10.00, earlier items at 6.66 and this item at
                        // 3.33 (sum 9.99), the item gets 3.34.
                        ValorFrete = TotalsFreteAmount + (freteTotals - (pedidosItemLista.Sum(x => x.VALOR_FRETE) + (decimal)TotalsFreteAmount));
                        ValorItemTotal = ValorItem;
                        DescontoItemTotal = DescontoItem;
                    }
                    else
                    {
                        ValorFrete = TotalsFreteAmount + (freteTotals - (pedidosItemLista.Sum(x => x.VALOR_FRETE) + (decimal)TotalsFreteAmount));
                        // Without a rupture flag, the same freight difference is also added to the
                        // item's net value; in the 10.00 example the net value grows by 0.01.
                        ValorItemTotal = ValorItem + (freteTotals - (pedidosItemLista.Sum(x => x.VALOR_FRETE) + (decimal)TotalsFreteAmount));
                        DescontoItemTotal = DescontoItem;
                    }
                }
                else
                {
                    // Only the last item absorbs a discount mismatch, and only when the
                    // accumulated discount is non-zero.
                    if ((qtdeItens == countItens) && (valorDescontoTotal != 0))
                    {
                        if ((valorDescontoTotal + valorLiquidoTotal) != valorBrutoTotal)
                        {
                            // Gross 100.00, net 80.01 and discount 20.00 sum to 100.01, so 0.01 is
                            // taken off this item's discount.
                            DescontoItemTotal = DescontoItem - ((valorDescontoTotal + valorLiquidoTotal) - valorBrutoTotal);
                            ValorFrete = TotalsFreteAmount;
                            ValorItemTotal = ValorItem;
                        }
                        else
                        {
                            ValorItemTotal = ValorItem;
                            ValorFrete = TotalsFreteAmount;
                            DescontoItemTotal = DescontoItem;
                        }
                    }
                    else
                    {
                        ValorFrete = TotalsFreteAmount;
                        ValorItemTotal = ValorItem;
                        DescontoItemTotal = DescontoItem;
                    }
                }
            }
            else
            {
                // Pickup orders and all other clients share this check. Freight is always the
                // item's own amount here.
                if ((qtdeItens == countItens) && (valorDescontoTotal != 0))
                {
                    if ((valorDescontoTotal + valorLiquidoTotal) != valorBrutoTotal)
                    {
                        // The totals are lifted nullable arithmetic: if the discount total is
                        // null, the non-zero test passes and the result is null unless the gross
                        // total is also null.
                        DescontoItemTotal = DescontoItem - ((valorDescontoTotal + valorLiquidoTotal) - valorBrutoTotal);
                        ValorFrete = TotalsFreteAmount;
                        ValorItemTotal = ValorItem;
                    }
                    else
                    {
                        ValorItemTotal = ValorItem;
                        ValorFrete = TotalsFreteAmount;
                        DescontoItemTotal = DescontoItem;
                    }
                }
                else
                {
                    ValorFrete = TotalsFreteAmount;
                    ValorItemTotal = ValorItem;
                    DescontoItemTotal = DescontoItem;
                }
            }
            // Quantities, freight, fee, fulfillment key and rounding differences come from the
            // values above. `seqItem` fills both the item sequence and the delivery sequence, and
            // the key is built from a fresh `Guid` on each call.
            LJV_PEDIDO_ITEM pedidosItem = new LJV_PEDIDO_ITEM()
            {
                ID_SKU_OMS = idSkuOms,
                ID_PEDIDO = idPedido,
                ID_PEDIDO_ITEM = KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_PEDIDO_ITEM", "ID_PEDIDO_ITEM", Guid.NewGuid()),
                ID_SKU = idSku,
                PRECO_BRUTO_ITEM = PrecoBrutoItem,
                QTDE_LIQUIDA_ITEM = QUANTITY,
                QTDE_ENTREGAR_ITEM = QUANTITY,
                DESCONTO_ITEM = DescontoItemTotal,
                VALOR_ITEM = ValorItemTotal,
                SEQ_ITEM = seqItem,
                URL_IMAGEM = itemOrder.image,
                URL_SITE = itemOrder.url,
                ID_SEQ_ENTREGA = seqItem,
                LX_TIPO_ITEM = 1,
                VALOR_FRETE = ValorFrete,
                TAXA_MANUSEIO = taxa,
                CHAVE_FULFILLMENT = chave,
                DESCONTO_ITEM_DIFF = DescontoItemDiff,
                VALOR_ITEM_DIFF = RoundedDifferencesValue
            };
            // The row is only built and returned; adding it to the list or saving it is left to
            // the caller.
            return pedidosItem;
        }

        /// <summary>
        ///     Gerar notas de devolução com status de aprovada
        /// </summary>
        /// <returns></returns>
        public static string GeraNotasDevolucaoAprovadas()
        {
            // The empty list is replaced by the query result before it is used.
            List<ItemDevolucao> atendimentos = new List<ItemDevolucao>();
            string msg = null;

            try
            {
                atendimentos = BuscaAtendimentos(1);//status autorizada

                // The summary text from the list method becomes the return value on success.
                msg = GeraNotaDevolucaoLista(atendimentos);
            }

            catch (Exception ex)
            {
                // Failures are rethrown as a new `Exception` whose message is the full text of the
                // original, so `msg` is never returned in that case.
                msg = ex.ToString();
                throw new Exception(ex.ToString());
            }
            return msg;
        }

        /// <summary>
        ///     Gerar notas de remessa para a devolução - lista
        /// </summary>
        /// <returns></returns>
        public static string GeraNotaDevolucaoLista(List<ItemDevolucao> atendimentos)
        {
            // The contexts are created once per call and shared across the loop. Each successful
            // record is saved at once, so records already flagged stay saved if a later one
            // throws.
            BeltaroOperacional contextBeltaroOpercional = new BeltaroOperacional();
            BeltaroAdministrativo contextBeltaroAdministrativo = new BeltaroAdministrativo();
            // Records with no return invoice, or whose send fails, are counted in neither counter.
            int countNotasEnviadas = 0, countNotasNaoEnviadas = 0;
            string msg = string.Empty;

            try
            {
                //POST NOTA FISCAL - DEVOLUÇÃO
                foreach (var atendimento in atendimentos)
                {
                    // This default payload is replaced before serialization whenever an invoice is
                    // sent.
                    BeltaroOperacionalPedidoLojaPedidoController.NotaDevolucaoOMSJSON notaFiscalConfirmaPost = new BeltaroOperacionalPedidoLojaPedidoController.NotaDevolucaoOMSJSON();
                    //busca dados do atendimento
                    LJV_ATENDIMENTO atendimentoVerificar = contextBeltaroOpercional.LJV_ATENDIMENTO.Where(x => x.ID_ATENDIMENTO == atendimento.ID_ATENDIMENTO)
                                                                                                .FirstOrDefault();

                    // This empty instance is overwritten immediately by the lookup below.
                    NotaDevolucaoOMS notasDevolucao = new NotaDevolucaoOMS();

                    //busca notas de devolução
                    notasDevolucao = GetNotasDevolucao(atendimento);
                    // A record with no return invoice is skipped without being counted.
                    if (notasDevolucao.IsNullOrEmpty() == false)
                    {
                        //verifica se a nota está autorizada
                        if (notasDevolucao.PROTOCOLO_AUTORIZACAO.IsNullOrEmpty())
                        {
                            
                            // Invoices lacking an authorization protocol are counted as not sent
                            // and are never posted.
                            countNotasNaoEnviadas++;
                        }
                        else
                        {
                            // A null OMS order id is sent as 0 in `fulfillmentExceptionId`.
                            long? idPedidoOMS = GetPedidoOMS(atendimento.CHANNEL_ID, atendimento.ECOMMERCE_ORDER_ID);

                            // The operator identity is fixed, and the timestamps are taken in UTC
                            // at build time.
                            notaFiscalConfirmaPost = new BeltaroOperacionalPedidoLojaPedidoController.NotaDevolucaoOMSJSON
                            {
                                id = atendimento.ECOMMERCE_ORDER_GROUP,
                                fulfillmentExceptionId = idPedidoOMS ?? 0,
                                orderId = atendimento.ECOMMERCE_ORDER_ID,
                                channelId = atendimento.CHANNEL_ID,
                                clientId = atendimento.ClientID,
                                operador = new BeltaroOperacionalPedidoLojaPedidoController.StatusPedidoOperador { Id = "01", name = "Beltaro Omni POS" },
                                processedAt = DateTime.UtcNow,
                                invoices = new List<BeltaroOperacionalPedidoLojaPedidoController.Invoices>() { new BeltaroOperacionalPedidoLojaPedidoController.Invoices()
                                {
                                    // The access key fills both the invoice id and `eletronicKey`.
                                    // The series comes from the document model, and the issue date
                                    // falls back to the current UTC time when missing.
                                    id = notasDevolucao.NF_DANFE_CHAVE,//chave NFE
                                    number = notasDevolucao.NF_NUMERO.ToString(),
                                    series = notasDevolucao.MODELO_DOCUMENTO.ToString(),
                                    nfe = new BeltaroOperacionalPedidoLojaPedidoController.NFE
                                    {
                                        operation = notasDevolucao.DESC_OPERACAO_FINALIDADE,
                                        invoiceXml = notasDevolucao.XML_GERADO,
                                        eletronicKey = notasDevolucao.NF_DANFE_CHAVE,
                                        serialNumber = notasDevolucao.NF_SERIE,
                                        authorizationProtocol = notasDevolucao.PROTOCOLO_AUTORIZACAO,                                       
                                    },
                                    createdAt = DateTime.UtcNow,
                                    updatedAt = DateTime.UtcNow,
                                    issuedAt = notasDevolucao.DATA_EMISSAO ?? DateTime.UtcNow,
                                    type = "return"
                                } }
                            };

                            // The serialized payload is used both for the log entry and for the
                            // send.
                            var json = JsonConvert.SerializeObject(notaFiscalConfirmaPost);

                            //gravar log
                            try
                            {
                                // Logging errors are swallowed so that a failed log write never
                                // blocks the send.
                                GravaLogPedidosOMS(contextBeltaroOpercional, atendimento.ID_ATENDIMENTO, atendimento.ECOMMERCE_ORDER_ID, atendimento.DATA_ATENDIMENTO, json, "GeraNotaDevolucao", "003: JSON da nota", "Montando o JSON que será enviado para o OMS");
                            }
                            catch
                            {

                            }

                            //envia dados para o OMS
                            if (EnviaNotaDevolucao(json, atendimento.CHANNEL_ID, atendimento.ECOMMERCE_ORDER_ID, atendimento.ECOMMERCE_ORDER_GROUP, atendimento.ID_ATENDIMENTO, atendimento.DATA_ATENDIMENTO) == true)
                            {
                                //atualiza o atendimento para indicar que a nota de devolução foi gerada

                                atendimentoVerificar.INDICA_DEVOLUCAO_OMS = true;
                                // The record found by `ID_ATENDIMENTO` is flagged only after
                                // `EnviaNotaDevolucao` reports success, and each change is saved
                                // separately.
                                contextBeltaroOpercional.Entry(atendimentoVerificar).State = System.Data.Entity.EntityState.Modified;
                                contextBeltaroOpercional.SaveChanges();

                                // Only confirmed sends count as sent.
                                countNotasEnviadas++;
                            }

                        }
                    }

                    
                }
                // With two sent and one unauthorized, the result reads "Notas enviadas com
                // sucesso: 2 | Notas não enviadas: 1".
                msg += string.Format("Notas enviadas com sucesso: {0} | ", countNotasEnviadas) + string.Format("Notas não enviadas: {0}", countNotasNaoEnviadas);
            }

            catch (Exception ex)
            {
                // Any exception, including one from `SaveChanges`, ends the whole batch and is
                // rethrown with the original text as its message.
                msg = ex.ToString();
                throw new Exception(ex.ToString());
            }
            // The summary is returned only when the loop finishes without an exception.
            return msg;
        }

    }
}
