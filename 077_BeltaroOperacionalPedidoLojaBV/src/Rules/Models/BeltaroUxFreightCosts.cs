using Newtonsoft.Json;

namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models
{
    /// <summary>
    /// Times are whole minutes and prices are ints. The order builder leaves all four at 0.
    /// </summary>
    public class BeltaroUxFreightCosts
    {
        [JsonProperty("totalTime")]
        //Tempo total em minutos do processo do pedido, da criação até a o envio
        public int TotalTime { get; set; }

        [JsonProperty("totalPrice")]
        //Preço do frete desse fulfillment
        public int TotalPrice { get; set; }

        [JsonProperty("handlingTime")]
        //Tempo de manuseio da encomenda em minutos
        public int HandlingTime { get; set; }

        [JsonProperty("handlingPrice")]
        //Preço de manuseio da encomenda
        public int HandlingPrice { get; set; }
    }
}
