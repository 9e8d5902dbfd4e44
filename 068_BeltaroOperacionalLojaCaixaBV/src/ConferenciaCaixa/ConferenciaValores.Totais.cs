// The totals of ConferenciaValores that the cash check controller fills (GetDadosConferenciaFilial): per store and
// checked state, the amount of the sale payments, the amount of the cancelled ones and how many there are.
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    public partial class ConferenciaValores
    {
        /// <summary>The store's description.</summary>
        [DataMember]
        public string Filial { get; set; }

        /// <summary>Sum of the payments of sales that are not cancelled.</summary>
        [DataMember]
        public decimal ValorTotal { get; set; }

        /// <summary>Sum of the payments of cancelled sales.</summary>
        [DataMember]
        public decimal ValorTotalCancelado { get; set; }

        [DataMember]
        public int QtdeDocumentos { get; set; }

        /// <summary>True for the payments whose control day is checked (status of operation 4).</summary>
        [DataMember]
        public bool Conferido { get; set; }
    }
}
