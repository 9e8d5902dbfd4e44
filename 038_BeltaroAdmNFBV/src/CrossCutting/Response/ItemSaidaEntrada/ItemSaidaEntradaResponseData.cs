/*
 * Serializable data for one fiscal item: sequence, fiscal code and description, quantity, value,
 * two tax amounts, unit, and inbound and outbound item and note ids. It is the payload wrapped by
 * the single and list item responses.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.ItemSaidaEntrada
{
    /// <summary>
    /// Implementa a classe <c>ItemSaidaEntradaResponseData</c>.
    /// </summary>
    [DataContract(Name = "ItemSaidaEntradaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class ItemSaidaEntradaResponseData
    {
        [DataMember]
        public int? SeqItem { get; set; }

        [DataMember]
        public string CodItemFiscal { get; set; }

        [DataMember]
        public string DescItemFiscal { get; set; }

        [DataMember]
        public decimal QtdeItem { get; set; }

        [DataMember]
        public decimal? ValorItem { get; set; }

        [DataMember]
        public decimal? ValorIbs { get; set; }

        [DataMember]
        public decimal? ValorCbs { get; set; }

        [DataMember]
        public string UnidadeMedida { get; set; }

        [DataMember]
        public long IdNotaFiscalItemSaida { get; set; }

        [DataMember]
        public long IdNotaFiscalItemEntrada { get; set; }

        /// <summary>
        /// The note ids are nullable, but the two item ids above are plain long. An unset item id
        /// is therefore sent as 0, while an unset note id is sent as null.
        /// </summary>
        [DataMember]
        public long? IdNotaFiscalEntrada { get; set; }

        [DataMember]
        public long? IdNotaFiscalSaida { get; set; }
    }
}
