/*
 * Wraps the billing address so it serializes under the JSON key "billing".
 */
using Newtonsoft.Json;

namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models
{
    public class BeltaroUxAddresses
    {
        [JsonProperty("billing")]
        public BeltaroUxBillingAddress Billing { get; set; }

    }

  
}
