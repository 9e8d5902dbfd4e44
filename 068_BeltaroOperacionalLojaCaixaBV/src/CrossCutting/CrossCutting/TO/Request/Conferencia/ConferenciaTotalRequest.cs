/*
 * Defines request contracts with two payload shapes, each sent in a single or a list envelope. The
 * batch shape holds four sets of ids plus one Conferir flag. The per-item shape holds at most one
 * id of each kind plus its own flag. Every envelope constructor creates its Data, so callers can
 * fill fields or add items straight away without null checks.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request.Conferencia
{
    using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name = "ConferenciaTotalRequest", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request")]
    public class ConferenciaTotalRequest : SingleRequest<ConferenciaTotalRequestData>
    {
        /// <summary>
        /// Data starts as an empty payload, but the four HashSet properties inside it are still
        /// null and must be created before ids are added.
        /// </summary>
        public ConferenciaTotalRequest()
            : base()
        {
            this.Data = new ConferenciaTotalRequestData();
        }
    }

    [Serializable]
    [DataContract(Name = "ConferenciaTotalListRequest", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request")]
    public class ConferenciaTotalListRequest : ListRequest<ConferenciaTotalRequestData>
    {
        /// <summary>
        /// Data starts as an empty list, so Data.Add works at once; an empty list is sent if
        /// nothing is added.
        /// </summary>
        public ConferenciaTotalListRequest()
            : base()
        {
            this.Data = new List<ConferenciaTotalRequestData>();
        }
    }

    [Serializable]
    [DataContract(Name = "ConferenciaRequest", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request")]
    public class ConferenciaRequest : SingleRequest<ConferenciaRequestData>
    {
        /// <summary>
        /// Data starts as a payload whose three ids are null and whose Conferir is false.
        /// </summary>
        public ConferenciaRequest()
            : base()
        {
            this.Data = new ConferenciaRequestData();
        }
    }

    [Serializable]
    [DataContract(Name = "ConferenciaListRequest", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request")]
    public class ConferenciaListRequest : ListRequest<ConferenciaRequestData>
    {
        /// <summary>
        /// Data starts as an empty list, the same as in ConferenciaTotalListRequest.
        /// </summary>
        public ConferenciaListRequest()
            : base()
        {
            this.Data = new List<ConferenciaRequestData>();
        }
    }


    [Serializable]
    [DataContract(Name = "ConferenciaTotalRequestData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request")]
    public class ConferenciaTotalRequestData
    {
        /// <summary>
        /// HashSet drops duplicates, so adding id 7 twice keeps one entry; the nullable element
        /// type also lets null be stored, but only once.
        /// </summary>
        [DataMember]
        public HashSet<int?> IdsCtrlConferenciaCaixa { get; set; }
        [DataMember]
        public HashSet<int?> IdsCtrlConferenciaVenda { get; set; }
        [DataMember]
        public HashSet<long?> IdsCaixaLancamento { get; set; }
        [DataMember]
        public HashSet<long?> IdsAtendimentoPgto { get; set; }
        /// <summary>
        /// One flag covers every id in all four sets of this payload; it is false when not sent.
        /// </summary>
        [DataMember]
        public bool Conferir { get; set; }
    }

    [Serializable]
    [DataContract(Name = "ConferenciaRequestData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Request")]
    public class ConferenciaRequestData
    {
        /// <summary>
        /// Each id is nullable, so an item can fill only the kinds it has; the int and long types
        /// match the set element types in ConferenciaTotalRequestData.
        /// </summary>
        [DataMember]
        public int? IdCtrlConferencia { get; set; }
        [DataMember]
        public long? IdAtendimentoPgto { get; set; }
        [DataMember]
        public long? IdCaixaLancamento { get; set; }
        [DataMember]
        public bool Conferir { get; set; }
    }
}
