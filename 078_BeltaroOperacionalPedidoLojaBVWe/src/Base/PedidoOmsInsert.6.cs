/*
 * Builds the OMS fulfillment record for one delivery of a store order. It reads the stored
 * delivery option JSON from the delivery row and takes the recipient's name and phone from the
 * order's customer. The address comes from the customer record when no separate delivery address
 * is set. GetFulfillment fills a temporary object and copies it into the result only after every
 * step succeeds. Any failure inside the try turns into a null result plus a formatted error
 * message in the out parameter.
 */
using System;
using LX_TIPO_ITEM = Beltaro.Operacional.PedidoLoja.BV.Domains.LX_TIPO_ITEM;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Newtonsoft.Json;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Newtonsoft.Json.Linq;
using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;
namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {

        #region Methods

        /// <summary>
        /// Returns null on failure, so callers must check the result and read
        /// fulfillmentsErrorMessage. The message is empty on success.
        /// </summary>
        public Fulfillments GetFulfillment(LJV_PEDIDO pedido, BeltaroOperacional bm, LJV_PEDIDO_ENTREGA entrega, string clientId, out string fulfillmentsErrorMessage)
        {

            fulfillmentsErrorMessage = string.Empty;

            Fulfillments f1 = new Fulfillments();

            // May be null if no customer matches. It is only read inside the shipment branch,
            // where a null would be caught as a failure.
            var pfJur = bm.CRM_PFJ.Where(f => f.ID_CRM_PFJ == pedido.ID_CRM_PFJ).FirstOrDefault();

            CRM_PFJ_ENDERECO enderecoEntrega = null;

            // Both lookups run before the try, so an exception here reaches the caller instead of
            // becoming an error message.
            string lx_status_pedido = Beltaro.Operacional.BM.Domains.LX_STATUS_PEDIDO.GetNames().Where(x => x.Key == pedido.LX_STATUS_PEDIDO.ToString()).FirstOrDefault().Value.ToUpper();
            // Any phone type code other than the mobile or commercial codes, including unknown
            // codes, maps to "RESIDENCIAL".
            string phoneType = pedido.CRM_PFJ.LX_TIPO_TELEFONE == Convert.ToByte(Domains.LX_TIPO_TELEFONE.CELULAR.Value) ? "CELULAR" : pedido.CRM_PFJ.LX_TIPO_TELEFONE == Convert.ToByte(Domains.LX_TIPO_TELEFONE.COMERCIAL.Value) ? "COMERCIAL" : "RESIDENCIAL";

            try
            {
                var ev = (string.IsNullOrEmpty(entrega.OPCAO_ENTREGA)) ? "" : JsonConvert.DeserializeObject(JsonConvert.SerializeObject(entrega.OPCAO_ENTREGA));

                if (ev == null || ev.ToString() == string.Empty)
                {
                    throw new Exception("OPCAO_ENTREGA está vazio, não há como obter reservationId!");
                }

                var tipoItem = Convert.ToByte(LX_TIPO_ITEM.ShowRooming.Value);
                var itemShowrooming = bm.LJV_PEDIDO_ITEM.Where(p => p.ID_PEDIDO == pedido.ID_PEDIDO && p.ID_SEQ_ENTREGA == entrega.ID_SEQ_ENTREGA && p.LX_TIPO_ITEM == tipoItem).FirstOrDefault();
                // The parsed object is expected to carry id, locationId, locationType, idReserve,
                // type and items. freightCosts and shipment are optional.
                dynamic item = JObject.Parse(ev.ToString());
                Dictionary<string, FulItem> fulItems = new Dictionary<string, FulItem>();

                //monta objeto de fulfillment para cada item do pedido OMS
                foreach (var f in item.items)
                {
                    FulItem _fulItem = new FulItem();

                    // f.Value.sku.Parent is the "sku" property and Parent.Parent is the item
                    // object, so this is simply the item's own sku value.
                    _fulItem.sku = f.Value.sku.Parent.Parent.sku.ToString();
                    // A quantity that is not numeric throws here and ends in the catch.
                    _fulItem.quantity = Convert.ToDecimal(f.Value.sku.Parent.Parent.quantity.ToString());
                    _fulItem.shippingPrice = 0;
                    // The key is the sku value itself. Two items with the same sku make Add throw,
                    // so the whole method returns null.
                    string _key = f.Value.sku.Parent.Value.ToString();
                    fulItems.Add(_key, _fulItem);

                }

                Fulfillments f2 = new Fulfillments();
                f2.f1 = new F1();
                // An order without a channel id is reported as "showrooming".
                f2.f1.channelId = string.IsNullOrEmpty(pedido.CHANNEL_ID) ? "showrooming" : pedido.CHANNEL_ID;
                // A null clientId throws here and is reported through the catch.
                f2.f1.clientId = clientId.ToLower();
                f2.f1.id = item.id;
                f2.f1.locationId = item.locationId.Value;
                f2.f1.locationType = item.locationType.Value;
                f2.f1.orderId = entrega.COD_PEDIDO_EXTERNO;
                // Both id and reservationId come from the JSON "id". id keeps the token, while
                // reservationId takes its raw value.
                f2.f1.reservationId = item.id.Value;
                f2.f1.idReserve = item.idReserve.Value;
                f2.f1.status = "WAITING";
                f2.f1.type = item.type.Value;
                f2.f1.ownership = "oms";
                if (item.freightCosts != null)
                    f2.f1.freightCosts = item.freightCosts;
                if (item.shipment != null)
                {
                    // The shipping amount comes from the delivery row's freight value, not from
                    // the JSON shipment prices.
                    f2.f1.shippingAmount = entrega.VALOR_FRETE;
                    Shipment shipment = new Shipment()
                    {
                        address = new Address
                        {
                            address1 = enderecoEntrega != null ? enderecoEntrega.LOGRADOURO : pfJur.LOGRADOURO,
                            address2 = enderecoEntrega != null ? enderecoEntrega.COMPLEMENTO : pfJur.COMPLEMENTO,
                            city = enderecoEntrega != null ? enderecoEntrega.CIDADE : pfJur.CIDADE,
                            country = enderecoEntrega != null ? enderecoEntrega.DESC_PAIS : pfJur.DESC_PAIS,
                            description = enderecoEntrega != null ? enderecoEntrega.OBS_ENDERECO : pfJur.OBS_ENDERECO,
                            firstName = pfJur.PF_NOME,
                            lastName = pfJur.PF_SOBRENOME,
                            number = enderecoEntrega != null ? enderecoEntrega.NUMERO : pfJur.NUMERO,
                            state = enderecoEntrega != null ? enderecoEntrega.DESC_UF : pfJur.DESC_UF,
                            zip = enderecoEntrega != null ? enderecoEntrega.CEP : pfJur.CEP,
                            neighbourhood = enderecoEntrega != null ? enderecoEntrega.BAIRRO : pfJur.BAIRRO,
                            telephone = new Telephone3
                            {
                                number = pedido.CRM_PFJ.TELEFONE,
                                type = phoneType
                            }
                        },
                        shippingPrice = item.shipment.shippingPrice,
                        shippingTime = item.shipment.shippingTime,
                        carrierId = item.shipment.carrierId,
                        carrierName = item.shipment.carrierName,
                        contractId = item.shipment.contractId,
                        methodId = item.shipment.methodId,
                        method = item.shipment.method
                    };
                    f2.f1.shipment = shipment;
                }
                // Copying only at the end means a failure never returns a partly filled
                // fulfillment.
                f1.f1 = f2.f1;
            }
            catch (Exception ex)
            {
                // While enderecoEntrega is null, the reported reason is the fixed address text
                // rather than the exception message.
                var msg = enderecoEntrega == null ? "Endereço de entrega com problema" : ex.Message;
                // For example, this produces "Pedido: 123 - Erro ao gerar Fulfillment! Cliente: 45
                // - Endereço de entrega com problema".
                fulfillmentsErrorMessage = string.Format("Pedido: {0} - Erro ao gerar Fulfillment! Cliente: {1} - {2}", entrega.COD_PEDIDO_EXTERNO, pedido.ID_CRM_PFJ, msg);
                f1 = null;
            }
            return f1;
        }
        #endregion
    }
}
