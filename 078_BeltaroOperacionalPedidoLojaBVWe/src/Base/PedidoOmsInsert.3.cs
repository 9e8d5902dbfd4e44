/*
 * Builds the list of order items sent to the order management system for one delivery, and records
 * price and freight data back on the matching service records. It reads the delivery options JSON
 * of every delivery that shares the external order code. For each one it rebuilds the showrooming
 * items of the given delivery, updates prices from the service item and applies SKU swaps named in
 * the fulfillments. It then spreads each fulfillment's shipping price across its service items,
 * saving through the shared context as it goes. Any exception is turned into an error message, and
 * the items built so far are returned.
 */
using System;
using LX_TIPO_ITEM = Beltaro.Operacional.PedidoLoja.BV.Domains.LX_TIPO_ITEM;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.LinqExtensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Net.Http;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain;
using Beltaro.Tools;
using Beltaro.Operacional.ClienteVarejo.BV;
using System.Data.Entity;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {
        /// <summary>
        /// Takes an order, one of its deliveries and the data context, and returns the OMS items.
        /// itemErrorMessage is empty on success and holds the failure text otherwise.
        /// </summary>
        public List<Item> getItemsPedido(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrega, BeltaroOperacional bm, out string itemErrorMessage)
        {
            // Converts gross weight to the integer OMS weight; for example, 0.25 becomes 250.
            int FATOR_PESO = 1000;
            itemErrorMessage = string.Empty;
            List<WebAPI.DS.Domain.PedidoOms.Item> itensOms = new List<WebAPI.DS.Domain.PedidoOms.Item>();
            var CHAVE_FULFILLMENT = "";
            CHAVE_FULFILLMENT = GeraNumeroRandomico();
            try
            {
                byte tipoItem = System.Convert.ToByte(LX_TIPO_ITEM.ShowRooming.Value);
                // Only items of the given delivery whose item type equals the showrooming value
                // are sent.
                List<LJV_PEDIDO_ITEM> listaItens = pedido.LJV_PEDIDO_ITEM_LISTA.Where(f => f.ID_SEQ_ENTREGA == entrega.ID_SEQ_ENTREGA && f.LX_TIPO_ITEM == tipoItem).ToList();
                List<JObject> listJsonStringParsed = new List<JObject>();
                Dictionary<LJV_PEDIDO_ITEM, WebAPI.DS.Domain.PedidoOms.Item> itensPorPedidoItem = new Dictionary<LJV_PEDIDO_ITEM, WebAPI.DS.Domain.PedidoOms.Item>();
                List<LJV_PEDIDO_ENTREGA> entregas;
                // Takes in every delivery that shares this external order code, and runs the whole
                // item build once for each delivery's OPCAO_ENTREGA JSON. With several deliveries,
                // each order item is still added only once.
                entregas = bm.LJV_PEDIDO_ENTREGA.Where(x => x.COD_PEDIDO_EXTERNO == entrega.COD_PEDIDO_EXTERNO).ToList();
                // Each OPCAO_ENTREGA must be valid JSON. If one fails to parse, the outer catch
                // fires before any item is built, so an empty list comes back with the error
                // message.
                foreach (LJV_PEDIDO_ENTREGA _entrega_ in entregas)
                {
                    var jsonString = _entrega_.OPCAO_ENTREGA;
                    listJsonStringParsed.Add(JObject.Parse(jsonString));
                }

                // The whole item loop runs again for each parsed delivery JSON, so the price
                // update and save below repeat once per delivery.
                foreach (var _entregaJson_ in listJsonStringParsed)
                {
                    var fulfillments = _entregaJson_["fulfillments"].ToList();

                    foreach (var itemPedido in listaItens)
                    {

                        // The service item is matched by order, item id and a barcode equal to the
                        // product's SKU code. When none is found, the order item's own prices are
                        // used further down.
                        var atendimentoItem = bm.LJV_ATENDIMENTO_ITEM.Where(x => x.ID_PEDIDO == itemPedido.ID_PEDIDO &&
                                                                                 x.CODIGO_BARRA == itemPedido.PRD_SKU_PRODUTO.COD_SKU &&
                                                                                 x.ID_PEDIDO_ITEM == itemPedido.ID_PEDIDO_ITEM).FirstOrDefault();

                        var produto = bm.PRD_SKU_PRODUTO.Where(x => x.ID_SKU == itemPedido.ID_SKU).FirstOrDefault();
                        var item = bm.LJV_PEDIDO_ITEM.Where(x => x.ID_PEDIDO == pedido.ID_PEDIDO &&
                                                                 x.ID_SKU == itemPedido.ID_SKU &&
                                                                 x.ID_PEDIDO_ITEM == itemPedido.ID_PEDIDO_ITEM).FirstOrDefault();

                        // Copies the service item's value and gross price onto the stored order
                        // item and saves immediately, outside any explicit transaction.
                        if (!item.IsNullOrEmpty() && !atendimentoItem.IsNullOrEmpty())
                        {
                            item.VALOR_ITEM = atendimentoItem.VALOR_ITEM;
                            item.PRECO_BRUTO_ITEM = atendimentoItem.PRECO_BRUTO_ITEM;
                            bm.SaveChanges();
                        }

                        var imagemUrl = "";
                        // URL_IMAGEM may hold JSON with an "image" field. If it does not parse,
                        // the raw text is used as the URL.
                        if (itemPedido.URL_IMAGEM.IsNullOrEmpty())
                            imagemUrl = "";
                        else
                        {
                            try
                            {
                                dynamic imagemJson = JObject.Parse(itemPedido.URL_IMAGEM.Trim().ToString());
                                imagemUrl = imagemJson.image ?? "";
                            }
                            catch
                            {
                                imagemUrl = itemPedido.URL_IMAGEM;
                            }
                        }


                        // Price is gross minus discount from the service item if present, else
                        // from the order item; for example, 100 and 15 give 85. A missing product
                        // record makes the weight line throw and ends the whole call through the
                        // catch.
                        WebAPI.DS.Domain.PedidoOms.Item item1 = new WebAPI.DS.Domain.PedidoOms.Item()
                        {
                            basePrice = !atendimentoItem.IsNullOrEmpty() ? atendimentoItem.PRECO_BRUTO_ITEM : itemPedido.PRECO_BRUTO_ITEM,
                            brand = "",
                            categories = new string[] { "" },
                            color = "",
                            discount = !atendimentoItem.IsNullOrEmpty() ? atendimentoItem.DESCONTO_ITEM : itemPedido.DESCONTO_ITEM,
                            image = imagemUrl,
                            length = 0,
                            name = itemPedido.PRD_SKU_PRODUTO.DESC_SKU,
                            price = atendimentoItem.IsNullOrEmpty() ? (itemPedido.PRECO_BRUTO_ITEM - itemPedido.DESCONTO_ITEM) : (atendimentoItem.PRECO_BRUTO_ITEM - atendimentoItem.DESCONTO_ITEM),
                            quantity = itemPedido.QTDE_LIQUIDA_ITEM,
                            size = "",
                            sku = itemPedido.PRD_SKU_PRODUTO.COD_SKU,
                            url = string.IsNullOrEmpty(itemPedido.URL_SITE) ? "" : itemPedido.URL_SITE,
                            weight = Convert.ToInt32((produto.PESO_BRUTO * FATOR_PESO)),
                            width = 0,
                            height = 0,
                            extensionAttributes = new ExtensionAttributesItem()
                            {
                                skuUx = itemPedido.PRD_SKU_PRODUTO.COD_SKU
                            }
                        };

                        // Walks the nested items of every fulfillment in this delivery JSON to
                        // find a substitute SKU for this order item.
                        foreach (var fulfillment in fulfillments)
                        {
                            var items = fulfillment["items"];
                            foreach (var _item_ in items)
                            {
                                foreach (var it in _item_)
                                {
                                    var sku = it["sku"];
                                    var extensionAttributes = it?["extensionAttributes"];
                                    var skuUx = extensionAttributes?["skuUx"];

                                    bool isSkuChange = false;
                                    // A swap applies only for order origin 5, when the fulfillment
                                    // entry's skuUx equals this item's SKU code and its sku
                                    // differs. The item then takes the fulfillment sku and keeps
                                    // skuUx as the original code.
                                    if ((!skuUx.IsNullOrEmpty() ? skuUx.ToString() : "") == itemPedido.PRD_SKU_PRODUTO.COD_SKU && pedido.LX_PEDIDO_ORIGEM == 5)
                                    {
                                        if (sku.ToString() != itemPedido.PRD_SKU_PRODUTO.COD_SKU) isSkuChange = true; else isSkuChange = false;
                                    }
                                    if (isSkuChange)
                                    {
                                        item1.sku = sku.ToString();
                                        item1.extensionAttributes.skuUx = skuUx.ToString();
                                    }
                                }
                            }
                        }



                        var codBarra = "";
                        List<PRD_SKU_CODIGO_BARRA> codigosBarra = produto.PRD_SKU_CODIGO_BARRA_LISTA.ToList();

                        // Prefers the barcode flagged as fiscal GTIN, then the first active
                        // barcode. gtin is left unset when neither exists or the code is blank
                        // after trimming.
                        if (codigosBarra.Count(f => f.INDICA_GTIN_FISCAL == true) > 0)
                            codBarra = codigosBarra.FirstOrDefault(f => f.INDICA_GTIN_FISCAL == true).CODIGO_BARRA;
                        else
                            if (codigosBarra.Count(f => !f.INATIVO) > 0)
                            codBarra = codigosBarra.FirstOrDefault(f => !f.INATIVO).CODIGO_BARRA;

                        if (!codBarra.IsNullOrEmpty())
                            codBarra = codBarra.TrimStart().TrimEnd();
                        if (!codBarra.IsNullOrEmpty())
                            item1.gtin = codBarra;

                        // Keys on the order item so each appears once across all delivery JSONs. A
                        // later pass replaces the stored entry only when it carries a swapped SKU,
                        // so a swap found in any delivery wins and a later unswapped pass does not
                        // undo it.
                        if (!itensPorPedidoItem.ContainsKey(itemPedido))
                        {
                            itensPorPedidoItem[itemPedido] = item1;
                            itensOms.Add(item1);
                        }
                        else if (item1.sku != itemPedido.PRD_SKU_PRODUTO.COD_SKU)
                        {
                            itensOms[itensOms.IndexOf(itensPorPedidoItem[itemPedido])] = item1;
                            itensPorPedidoItem[itemPedido] = item1;
                        }
                    }

                    // Service items of type 7 are left out of the freight split.
                    List<LJV_ATENDIMENTO_ITEM> atendimentoItens = pedido.LJV_ATENDIMENTO_ITEM_LISTA.Where(x => x.LX_TIPO_ITEM != 7).ToList();

                    int tipoEntrega = _entregaJson_["type"].ToString().ToUpper() == "SHIPMENT" ? 1 : 0;

                    var skusFF = new List<string>();

                    var skusFFList = new List<SkusFF>();


                    // Maps each fulfillment entry to its fulfillment id and its matching key,
                    // which is skuUx when present or sku otherwise. This key lines up with the
                    // service item's barcode. seqItem starts at 0 and is filled during the split.
                    foreach (var fulfillment in fulfillments)
                    {
                        var items = fulfillment["items"];
                        foreach (var item in items)
                        {
                            foreach (var _item_ in item)
                            {
                                var sfF = new SkusFF
                                {
                                    sku = _item_["extensionAttributes"]?["skuUx"] != null ? _item_["extensionAttributes"]["skuUx"].ToString() : _item_["sku"].ToString(),
                                    ff = fulfillment["id"].ToString(),
                                    seqItem = 0
                                };

                                skusFFList.Add(sfF);
                            }
                        }
                    }

                    // Counters reset per fulfillment, so each fulfillment's shipping price is
                    // split only among its own matches.
                    foreach (var fulfill in fulfillments)
                    {
                        decimal valorFreteRateado = 0;
                        decimal valorFreteAcumulado = 0;
                        int contadorItens = 0;

                        // Service items are taken in SEQ_ITEM order, so the last match in sequence
                        // is the one that receives the rounding remainder.
                        foreach (var atendimento in atendimentoItens.OrderBy(x => x.SEQ_ITEM))
                        {
                            foreach (var skuFF in skusFFList.Where(x => x.ff == fulfill["id"].ToString() && x.sku == atendimento.CODIGO_BARRA))
                            {
                                contadorItens++;
                                skuFF.seqItem = atendimento.SEQ_ITEM;
                                var itensFulfillment = fulfill["items"];
                                // The delivery and order rows are read per match. If either is
                                // missing, the key line throws and the catch ends the call, while
                                // rows already saved stay saved.
                                var entregaAtendimento = bm.LJV_PEDIDO_ENTREGA.Where(x => x.ID_PEDIDO == atendimento.ID_PEDIDO &&
                                                                                          x.COD_PEDIDO_EXTERNO == entrega.COD_PEDIDO_EXTERNO).FirstOrDefault();
                                var pedidoAtendimento = bm.LJV_PEDIDO.Where(x => x.ID_PEDIDO == atendimento.ID_PEDIDO).FirstOrDefault();

                                decimal valorFrete = 0;
                                // A fulfillment without a shipment node carries zero freight.
                                if (!fulfill["shipment"].IsNullOrEmpty())
                                    valorFrete = (decimal)fulfill["shipment"]?["shippingPrice"];

                                decimal valorFreteItem = 0;
                                if (atendimento.CODIGO_BARRA == skuFF.sku && skuFF.ff == fulfill["id"].ToString())
                                {
                                    // Stores the fulfillment key built from the external code,
                                    // fulfillment id and channel on the service item.
                                    var chaveFulfillment = ChaveFF(entregaAtendimento.COD_PEDIDO_EXTERNO, fulfill["id"].ToString(), pedidoAtendimento.CHANNEL_ID);
                                    atendimento.CHAVE_FULFILLMENT = chaveFulfillment;

                                    // With several items each gets an equal share, and the match
                                    // whose counter reaches the item count gets the total minus
                                    // what was already given. For example, 10 over 3 gives
                                    // 3.3333333333333333333333333333 twice and
                                    // 3.3333333333333333333333333334 last, summing to exactly 10.
                                    if (itensFulfillment.Count() > 1)
                                    {
                                        valorFreteRateado = valorFrete / itensFulfillment.Count();
                                        valorFreteItem = valorFreteRateado;
                                        if (contadorItens == itensFulfillment.Count())
                                        {
                                            valorFreteItem = valorFrete - valorFreteAcumulado;
                                        }
                                    }
                                    else
                                        valorFreteItem = valorFrete;

                                    // With a single item the share stays 0, so the accumulator
                                    // only grows in the multi-item case.
                                    valorFreteAcumulado += valorFreteRateado;
                                    atendimento.VALOR_FRETE_FULFILLMENT = valorFreteItem;
                                    // Marks the service item modified and saves it at once, so
                                    // each freight value is written as it is computed.
                                    bm.Entry(atendimento).State = EntityState.Modified;
                                    bm.SaveChanges();
                                }
                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // The message carries the external order code and the exception text. Saves made
                // before the failure are not rolled back.
                itemErrorMessage = "Erro ao criar item do pedido! Pedido: " + entrega.COD_PEDIDO_EXTERNO + ", - " + ex.Message;
            }

            // On failure this returns whatever items were added before the exception, which may be
            // a partial list.
            return itensOms;
        }
    }
}
