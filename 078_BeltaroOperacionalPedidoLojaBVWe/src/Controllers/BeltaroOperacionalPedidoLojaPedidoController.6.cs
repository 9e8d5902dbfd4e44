/*
 * Helpers for building order data from JSON. One method derives an item key from the first token
 * of f1 and appends one gift-discount amount to the caller's descontoBrindes list. Three methods
 * map a payment-type string to a numeric form-of-payment code, payment-type byte or card-brand
 * code, using the enums or fixed values. One returns a random number as a string.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;


using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Enums;
namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        private string Teste(string clientId, List<decimal> descontoBrindes, JToken f1, JToken item, Domain.PedidoOms.Item itemOrder, decimal qtde, string acquisitionType, bool isFreeGift, string skuFls)
        {
            decimal precos;
            precos = 0;
            // Prefers totals.price and falls back to the item's top-level price.
            if (item["totals"] != null && item["totals"]["price"] != null)
                precos = Convert.ToDecimal(item["totals"]["price"]);
            else
                precos = Convert.ToDecimal(item["price"]);
            // The first branch passes this object to VerificaBrinde, and it carries only
            // acquisitionType and the isFreeGift flag.
            Domain.PedidoOms.Item objItem = new Domain.PedidoOms.Item { acquisitionType = acquisitionType, extensionAttributes = new ExtensionAttributesItem() { isFreeGift = isFreeGift } };
            string newItemId = "";
            // Each key part becomes an empty string when missing or empty; f1 must have a first
            // child.
            string orderIdJson = (!f1.First["orderId"].IsNullOrEmpty() ? f1.First["orderId"].ToString() : "");

            string itemIdJson = (!f1.First["id"].IsNullOrEmpty() ? f1.First["id"].ToString() : "");
            string channelIdJson = (!f1.First["channelId"].IsNullOrEmpty() ? f1.First["channelId"].ToString() : "");

            newItemId = PedidoOmsInsert.ChaveFF(orderIdJson, itemIdJson, channelIdJson);
            // Each call appends exactly one entry. For example, with price 10 and qtde 2, it
            // appends 20 when VerificaBrinde returns true and 0 otherwise.
            if (!acquisitionType.IsNullOrEmpty() && !skuFls.IsNullOrEmpty() && clientId != "boticario")
            {
                // Uses the JSON price when it is positive, else itemOrder.price, else 0.
                descontoBrindes.Add(VerificaBrinde(objItem) == false ? 0 : ((precos > 0 ? precos : (itemOrder.price ?? 0)) * qtde));
            }
            else
            {
                descontoBrindes.Add(VerificaBrinde(itemOrder) == false ? 0 : (itemOrder.price ?? 0) * qtde);
            }

            return newItemId;
        }
        private int? getFormaPgtoJSON(string tipoPgto)
        {
            int? resultFormaPgto = 00;
            if (!tipoPgto.IsNullOrEmpty())
            {
                try
                {
                    // Matching ignores case; a name the enum does not define throws and falls back
                    // to OUTROS.
                    resultFormaPgto = Convert.ToInt32(System.Enum.Parse(typeof(Enums.Enums.FormaPgto), tipoPgto, true));
                }
                catch (Exception)
                {
                    resultFormaPgto = Convert.ToInt32(System.Enum.Parse(typeof(Enums.Enums.FormaPgto), "OUTROS", true));
                }
            }
            else
            {
                // Empty or null input yields null rather than a code.
                resultFormaPgto = null;
            }
            return resultFormaPgto;
        }

        private Byte getTipoPgtoJSON(string tipoPgto)
        {
            Byte resultFormaPgto = 0;
            if (!tipoPgto.IsNullOrEmpty())
            {
                try
                {
                    // Returns 78 for VALE_SHOWROOMING in any case, 20 for any other non-empty
                    // input, and 0 for empty input.
                    if (tipoPgto.ToUpper() == "VALE_SHOWROOMING")
                    {
                        resultFormaPgto = Convert.ToByte(78);
                    }
                    else
                    {
                        resultFormaPgto = Convert.ToByte(20);
                    }
                }
                catch (Exception)
                {
                    resultFormaPgto = Convert.ToByte(20);
                }
            }
            return resultFormaPgto;
        }

        private int? getBandeiraJSON(string tipoPgto)
        {
            int? resultBandeira = 0;
            if (!tipoPgto.IsNullOrEmpty())
            {
                try
                {
                    // Same pattern as getFormaPgtoJSON, but parsed against the Bandeira enum.
                    resultBandeira = Convert.ToInt32(System.Enum.Parse(typeof(Enums.Enums.Bandeira), tipoPgto, true));
                }
                catch (Exception)
                {
                    resultBandeira = Convert.ToInt32(System.Enum.Parse(typeof(Enums.Enums.Bandeira), "OUTROS", true));
                }
            }
            else
            {
                resultBandeira = null;
            }
            return resultBandeira;
        }

        private string GeraNumeroRandomico()
        {
            string randomNumberString = string.Empty;
            // Uses a new Random per call; Next() returns a non-negative value below int.MaxValue.
            var randomNumber = new Random();
            return randomNumber.Next().ToString();
        }
    }
}
