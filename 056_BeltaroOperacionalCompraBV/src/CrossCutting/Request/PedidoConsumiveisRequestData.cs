/*
 * Defines an incoming consumable order request. A wrapper class places one header object in the
 * generic single-request Data slot, and the header carries totals, discounts and text fields plus
 * a list of item commands under AddVendaConsumivelCommands. No member validates or converts
 * anything: dates travel as text, and non-nullable numbers and flags read 0 or false when absent.
 */
using Beltaro.Operacional.Compra.BV.CrossCutting.Base;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Beltaro.Operacional.Compra.BV.CrossCutting.Request
{
    /// <summary>
    /// The contract namespace given here differs from this class's C# namespace, and it is the one
    /// written into serialized output, so changing it changes the wire format.
    /// </summary>
    [Serializable]
    [DataContract(Name = nameof(PedidoConsumiveisRequest), Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class PedidoConsumiveisRequest : SingleRequest<PedidoConsumiveisRequestData>
    {
    }

    [Serializable]
    [DataContract(Name = nameof(PedidoConsumiveisRequestData), Namespace = "Beltaro.Operacional.Compra.BV.CrossCutting.Request")]
    public class PedidoConsumiveisRequestData
    {
        [DataMember]
        public string CpfCnpj { get; set; }
        [DataMember]
        public string PedidoExterno { get; set; }
        /// <summary>
        /// DataEnvio, Emissao and Cadastramento are strings, so the serializer accepts any text
        /// here and does no date parsing.
        /// </summary>
        [DataMember]
        public string DataEnvio { get; set; }
        [DataMember]
        public decimal? Desconto { get; set; }
        [DataMember]
        public decimal? Encargo { get; set; }
        /// <summary>
        /// Nullable bool has three states here: true, false or absent.
        /// </summary>
        [DataMember]
        public bool? PorcDescontoDigitado { get; set; }
        [DataMember]
        public string Filial { get; set; }
        [DataMember]
        public string Emissao { get; set; }
        [DataMember]
        public string Cadastramento { get; set; }
        [DataMember]
        public decimal TotQtdeOriginal { get; set; }
        [DataMember]
        public decimal TotQtdeEntregar { get; set; }
        [DataMember]
        public decimal? TotValorOriginal { get; set; }
        [DataMember]
        public decimal? TotValorEntregar { get; set; }
        [DataMember]
        public string Obs { get; set; }
        [DataMember]
        public decimal? ValorSubItens { get; set; }
        [DataMember]
        public bool IndicaTransferencia { get; set; }
        [DataMember]
        public List<AddVendaConsumivelCommand> AddVendaConsumivelCommands { get; set; }
    }

    public class AddVendaConsumivelCommand
    {
        [DataMember]
        public string Consumivel { get; set; }
        [DataMember]
        public string ItemPedido { get; set; }             
        /// <summary>
        /// SequencialDigitacao and the two quantities are non-nullable, so an absent value reads 0.
        /// </summary>
        [DataMember]
        public int SequencialDigitacao { get; set; }          
        [DataMember]
        public string DataEntrega { get; set; }
        [DataMember]
        public decimal QtdeOriginal { get; set; }
        [DataMember]
        public decimal QtdeEntregar { get; set; }
        [DataMember]
        public string ObsItem { get; set; }
        [DataMember]
        public string LimiteEntrega { get; set; } 
    }
}
