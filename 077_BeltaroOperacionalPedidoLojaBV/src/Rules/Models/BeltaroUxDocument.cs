/*
 * JSON model of an identification document with a type and a number. CreateOrderOmsOnUX fills one
 * for cpf and one for rg.
 */
using System;
using Newtonsoft.Json;

namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models
{
    public class BeltaroUxDocument
    {
        [JsonProperty("type")]
        //Tipo de documento
        public string Type { get; set; }
        [JsonProperty("number")]
        //Número do documento
        public string Number { get; set; }

    }
}
