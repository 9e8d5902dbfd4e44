/*
 * Builds the fulfillment list for one delivery of a store order, to be sent to the OMS. It reads
 * the delivery's reservation JSON (OPCAO_ENTREGA) and creates one F1 per entry in its fulfillments
 * array. Each F1 holds the reservation's items, matched to the order's showrooming items through
 * the caller's itemOrder list. It also takes the intermediary, freight and shipment data, and the
 * address comes from the delivery address or the customer record. Each stage is logged through
 * GravaLogPedidosOMS. Any exception discards the whole list, returns null and sets
 * fulfillmentsErrorMessage.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using LX_TIPO_ITEM = Beltaro.Operacional.PedidoLoja.BV.Domains.LX_TIPO_ITEM;
using LX_STATUS_PEDIDO = Beltaro.Operacional.PedidoLoja.BV.Domains.LX_STATUS_PEDIDO;
using LX_TIPO_TELEFONE = Beltaro.Operacional.PedidoLoja.BV.Domains.LX_TIPO_TELEFONE;
using System.Collections.Generic;
using System.Linq;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
  public partial class PedidoOmsInsert
    {
        /// <summary>
        /// Returns one F1 per reservation fulfillment, or null when any step throws;
        /// fulfillmentsErrorMessage stays empty on success. codigoRandomico becomes each F1's
        /// orderId unless the delivery has an external order code.
        /// </summary>
        public List<F1> getFulfillment(LJV_PEDIDO pedido, BeltaroOperacional bm, LJV_PEDIDO_ENTREGA entrega, string clientId, 
             out string fulfillmentsErrorMessage, List<Item> itemOrder, string codigoRandomico)
        {
            // The CNPJ read here selects the transaction intermediary record attached to every
            // fulfillment.
            string intermediadorShwParam = BeltaroParameters.GetParameter<string>("INTERMEDIADOR_MARCKETPLACE_SHW");
            fulfillmentsErrorMessage = string.Empty;
            string ErrorLog = "";

            F1 fulfillment = null;

            List<F1> f1 = new List<F1>();

            // The customer record supplies first and last name, and it is the address fallback
            // when the delivery has no address of its own.
            var CRM_PFJ = bm.CRM_PFJ.Where(f => f.ID_CRM_PFJ == pedido.ID_CRM_PFJ).FirstOrDefault();

            CRM_PFJ_ENDERECO enderecoBranch = null;

            // enderecoBranch stays null when the delivery has no address id, and the catch block
            // then reports an address problem.
            if (entrega.ID_ENDERECO_ENTREGA != null) enderecoBranch = bm.CRM_PFJ_ENDERECO.Where(s => s.ID_ENDERECO == entrega.ID_ENDERECO_ENTREGA).FirstOrDefault();

            var estadoPedido = LX_STATUS_PEDIDO.GetNames().Where(x => x.Key == pedido.LX_STATUS_PEDIDO.ToString()).FirstOrDefault().Value.ToUpper();

            // Any phone type other than the cellular or commercial codes is sent as RESIDENCIAL.
            var telTipo = (pedido.CRM_PFJ.LX_TIPO_TELEFONE == Convert.ToByte(LX_TIPO_TELEFONE.CELULAR.Value)) ? "CELULAR" : ((pedido.CRM_PFJ.LX_TIPO_TELEFONE == Convert.ToByte(LX_TIPO_TELEFONE.COMERCIAL.Value)) ? "COMERCIAL" : "RESIDENCIAL");

            try
            {
                // An empty OPCAO_ENTREGA yields an empty string, which the next check turns into
                // an exception, so the method returns null.
                var opcaoEntrega = string.IsNullOrEmpty(entrega.OPCAO_ENTREGA) ? "" : JsonConvert.DeserializeObject(JsonConvert.SerializeObject(entrega.OPCAO_ENTREGA));

                if (opcaoEntrega == null || opcaoEntrega.ToString() == string.Empty)
                {
                    throw new Exception("OPCAO_ENTREGA está vazio, não há como obter reservationId!");
                }

                var tipoItem = Convert.ToByte(LX_TIPO_ITEM.ShowRooming.Value);
                // Only this delivery's items of the ShowRooming type are considered, matched by
                // order id and delivery sequence.
                var itensPedido = bm.LJV_PEDIDO_ITEM.Where(p => p.ID_PEDIDO == pedido.ID_PEDIDO && p.ID_SEQ_ENTREGA == entrega.ID_SEQ_ENTREGA && p.LX_TIPO_ITEM == tipoItem).ToList();


                // The reservation text must parse as a JSON object with idReserve and a
                // fulfillments array, or the parse throws and the method returns null.
                dynamic reserva = JObject.Parse(opcaoEntrega.ToString());
                string itemSKU = "";
                string locationId = "";



                // Each reservation fulfillment gets fresh item dictionaries, so items are not
                // shared between the F1 objects produced.
                foreach (var fulfillments in reserva.fulfillments)
                {
                    List<Item> itens = new List<Item>();

                    locationId = fulfillments.locationId.Value;

                    Dictionary<string, FulItem> dictItem = new Dictionary<string, FulItem>();

                    Dictionary<string, FulItem> dictItemTemp = new Dictionary<string, FulItem>();

                    // dictItem maps each database item's COD_SKU to a FulItem with shipping price
                    // 0. Two items with the same SKU make Add throw and the whole result null.
                    foreach (var c in itensPedido)
                    {
                        var f = new FulItem
                        {
                            sku = c.PRD_SKU_PRODUTO.COD_SKU,
                            quantity = Convert.ToDecimal(c.QTDE_ENTREGAR_ITEM),
                            shippingPrice = 0.0M
                        };

                        itemSKU = c.PRD_SKU_PRODUTO.COD_SKU;

                        dictItem.Add(itemSKU, f);
                    }


                    // items is a list of groups, and each group is enumerated for its individual
                    // items.
                    foreach (var itensGrupo in fulfillments.items)
                    {
                        foreach (var itens_ in itensGrupo)
                        {
                            // A reservation item is linked to the database items through
                            // itemOrder. Its sku finds the order item, and that item's
                            // extensionAttributes.skuUx must equal a dictItem key.
                            itens = itemOrder
                                  .Where(z => z.sku == itens_.sku.Value)
                                  .ToList();


                            Item itemExtentionAtributs = itemOrder
                                  .Where(z => z.sku == itens_.sku.Value)
                                  .FirstOrDefault();


                            // Dictionary keys are unique, so this yields zero or one entry. A
                            // reservation item with no itemOrder match or no skuUx gives a null
                            // key, matches nothing and is skipped.
                            var itemBB = dictItem
                                .Where(x => x.Key == itemExtentionAtributs?.extensionAttributes?.skuUx)
                                .ToList();

                            foreach (var p in itemBB)
                            {
                                var fulItemExtensionsAttrs = itens.FirstOrDefault(y => y.sku == itemExtentionAtributs.sku).IsNullOrEmpty() ? null : itens.Where(y => y.sku == itemExtentionAtributs.sku).FirstOrDefault().extensionAttributes;

                                // Example: reservation sku A, itemOrder entry A with skuUx X and
                                // quantity 2, database item X. This gives dictItemTemp[A] with
                                // quantity 2 and shipping price 0, the value every dictItem entry
                                // was built with.
                                var ful = new FulItem
                                {
                                    sku = itemExtentionAtributs.sku,
                                    quantity = Convert.ToDecimal(itemExtentionAtributs.quantity),
                                    shippingPrice = p.Value.shippingPrice ?? 0,
                                    extensionAttributes = fulItemExtensionsAttrs
                                };

                                itemSKU = itemExtentionAtributs.sku;

                                // The entry is keyed by the reservation sku, so the same sku
                                // appearing twice in the reservation makes Add throw.
                                dictItemTemp.Add(itemSKU, ful);
                            }
                        }
                    }


                    // The query runs again for each fulfillment. When no record matches,
                    // transactionIntermediary is sent as null.
                    var transIntermediaryDB = bm.TBC_INTERMEDIADOR_TRANSACAO
                                 .Where(x => x.CNPJ_INTERMEDIADOR == intermediadorShwParam)
                                 .FirstOrDefault();


                    TransactionIntermediary transactionIntermediaryRequest = new TransactionIntermediary();

                    if (!transIntermediaryDB.IsNullOrEmpty())
                    {
                        transactionIntermediaryRequest = new TransactionIntermediary
                        {
                            id = transIntermediaryDB.ID_INTERMEDIADOR_TRANSACAO.ToString(),
                            cnpj = transIntermediaryDB.CNPJ_INTERMEDIADOR,
                            salesPersonId = transIntermediaryDB.NOME_INTERMEDIADOR
                        };
                    }


                    // A non-empty external order code replaces the caller's value. codigoRandomico
                    // is then sent as the fulfillment's orderId.
                    if (!entrega.COD_PEDIDO_EXTERNO.IsNullOrEmpty()) codigoRandomico = entrega?.COD_PEDIDO_EXTERNO;


                    // Each log call is wrapped in its own try, so a logging failure never stops
                    // building the fulfillment.
                    try { ErrorLog = JsonConvert.SerializeObject(dictItemTemp); GravaLogPedidosOMS(bm, pedido.ID_PEDIDO, entrega.COD_PEDIDO_EXTERNO, DateTime.Now, ErrorLog, "EnviaPedidosPDVParaOMS", "004: FF", "Itens do ff"); } catch (Exception e) { }


                    // channelId falls back to showrooming. id receives the idReserve token itself,
                    // while reservationId and idReserve receive its underlying value.
                    fulfillment = new F1
                    {
                        channelId = (string.IsNullOrEmpty(pedido.CHANNEL_ID)) ? "showrooming" : pedido.CHANNEL_ID,
                        clientId = clientId.ToLower(),
                        id = reserva.idReserve,
                        locationId = locationId,
                        locationType = fulfillments.locationType.Value,
                        orderId = codigoRandomico,
                        reservationId = reserva?.idReserve?.Value,
                        idReserve = reserva?.idReserve?.Value,
                        status = "WAITING",
                        type = fulfillments?.type?.Value,
                        items = dictItemTemp,
                        ownership = "oms",
                        transactionIntermediary = (!transIntermediaryDB.IsNullOrEmpty()) ? transactionIntermediaryRequest : null
                    };


                    try { ErrorLog = JsonConvert.SerializeObject(fulfillment); GravaLogPedidosOMS(bm, pedido.ID_PEDIDO, entrega.COD_PEDIDO_EXTERNO, DateTime.Now, ErrorLog, "EnviaPedidosPDVParaOMS", "005: FF", "Order do ff"); } catch (Exception e) { }


                    // freightCosts is copied only when the reservation has it, so the log below
                    // may serialize null.
                    if (fulfillments.freightCosts != null) fulfillment.freightCosts = fulfillments.freightCosts;

                    try { ErrorLog = JsonConvert.SerializeObject(fulfillment.freightCosts); GravaLogPedidosOMS(bm, pedido.ID_PEDIDO, entrega.COD_PEDIDO_EXTERNO, DateTime.Now, ErrorLog, "EnviaPedidosPDVParaOMS", "006: FF", "FreightCosts do ff"); } catch (Exception e) { }


                    // A reservation without freightCosts gets a shipping amount of 0.
                    fulfillment.shippingAmount = fulfillments.freightCosts?.totalPrice ?? 0;

                    // A shipment is built only when the reservation has one. Each address field
                    // comes from the delivery address when one was found, otherwise from the
                    // customer record; a missing customer record then throws and the result is
                    // null.
                    if (fulfillments.shipment != null)
                    {
                        fulfillment.shipment = new Shipment
                        {
                            address = new Address
                            {
                                address1 = enderecoBranch != null ? enderecoBranch.LOGRADOURO : CRM_PFJ.LOGRADOURO,
                                address2 = enderecoBranch != null ? enderecoBranch.COMPLEMENTO : CRM_PFJ.COMPLEMENTO,
                                city = enderecoBranch != null ? enderecoBranch.CIDADE : CRM_PFJ.CIDADE,
                                country = enderecoBranch != null ? enderecoBranch.DESC_PAIS : CRM_PFJ.DESC_PAIS,
                                description = enderecoBranch != null ? enderecoBranch.OBS_ENDERECO : CRM_PFJ.OBS_ENDERECO,
                                firstName = CRM_PFJ.PF_NOME,
                                lastName = CRM_PFJ.PF_SOBRENOME,
                                number = enderecoBranch != null ? enderecoBranch.NUMERO : CRM_PFJ.NUMERO,
                                state = enderecoBranch != null ? enderecoBranch.DESC_UF : CRM_PFJ.DESC_UF,
                                zip = enderecoBranch != null ? enderecoBranch.CEP : CRM_PFJ.CEP,
                                neighbourhood = enderecoBranch != null ? enderecoBranch.BAIRRO : CRM_PFJ.BAIRRO,
                                telephone = new Telephone3
                                {
                                    number = pedido.CRM_PFJ.TELEFONE,
              type = telTipo
                                }
                            },
                            shippingPrice = fulfillments.shipment.shippingPrice,
                            shippingTime = fulfillments.shipment.shippingTime,
                            carrierId = fulfillments.shipment.carrierId,
                            carrierName = fulfillments.shipment.carrierName,
                            contractId = fulfillments.shipment.contractId,
                            methodId = fulfillments.shipment.methodId,
                            method = fulfillments.shipment.method
              };



                        try { ErrorLog = JsonConvert.SerializeObject(fulfillment.shipment); GravaLogPedidosOMS(bm, pedido.ID_PEDIDO, entrega?.COD_PEDIDO_EXTERNO, DateTime.Now, ErrorLog, "EnviaPedidosPDVParaOMS", "007: FF", "Shipment do ff"); } catch (Exception e) { }


                    }

                    // The fulfillment is added only after all its logging and shipment steps have
                    // finished.
                    f1.Add(fulfillment);

                }

            }
            catch (Exception net)
            {
                // When no delivery address was loaded, the fixed address message is used in place
                // of the exception text, whatever actually failed.
                string messageErr = (enderecoBranch == null) ? "Endereço de entrega com problema" : net.Message;

                fulfillmentsErrorMessage = string.Format("Pedido: {0} - Erro ao gerar Fulfillment! Cliente: {1} - {2}", entrega.COD_PEDIDO_EXTERNO, pedido.ID_CRM_PFJ, messageErr);

                try { GravaLogPedidosOMS(bm, pedido.ID_PEDIDO, entrega.COD_PEDIDO_EXTERNO, DateTime.Now, fulfillmentsErrorMessage, "EnviaPedidosPDVParaOMS", "Erro: FF", "Erro no FF"); } catch (Exception e) { }


                // Fulfillments already built are dropped, so the caller gets either every
                // fulfillment or none.
                f1 = null;
            }

            // The final log runs on both paths under the Sucesso label, and after a failure it
            // records the null list.
            try { ErrorLog = JsonConvert.SerializeObject(f1); GravaLogPedidosOMS(bm, pedido.ID_PEDIDO, entrega.COD_PEDIDO_EXTERNO, DateTime.Now, ErrorLog, "EnviaPedidosPDVParaOMS", "Sucesso: FF", "JSON do FF"); } catch (Exception e) { }

            return f1;

        }
    }
}
