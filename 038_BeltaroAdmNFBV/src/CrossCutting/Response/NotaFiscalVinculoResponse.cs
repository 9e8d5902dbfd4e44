/*
 * Describes a NotaFiscalVinculo record that ties one IdNotaFiscalEntrada to one IdNotaFiscalSaida,
 * with single and list wrappers. The record can also embed the full NotaFiscalSaidaResponseData
 * and NotaFiscalEntradaResponseData payloads defined alongside it.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region NotaFiscalsVinculoResponse

    [Serializable]
    [DataContract(Name = "NotaFiscalVinculoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalVinculoResponse : SingleResponse<NotaFiscalVinculoResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalVinculoListResponse

    [Serializable]
    [DataContract(Name = "NotaFiscalVinculoListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalVinculoListResponse : ListResponse<NotaFiscalVinculoResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalVinculoResponseData

    /// <summary>
    /// Classe NotaFiscalVinculoResponseData
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalVinculoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalVinculoResponseData
    {
        /// <summary>
        /// All three ids are non-nullable longs, so a link always carries both invoice ids, with 0
        /// where one was not set.
        /// </summary>
        [DataMember]
        public long IdNotaFiscalVinculo { get; set; }
        [DataMember]
        public long IdNotaFiscalEntrada { get; set; }
        [DataMember]
        public long IdNotaFiscalSaida { get; set; }
        [DataMember]
        public short LxTipoVinculoNf { get; set; }
        [DataMember]
        public bool Inativo { get; set; }
        [DataMember]
        public bool IndicaPrincipal { get; set; }
        /// <summary>
        /// DataCriacao is always present, while DataAtualizacao stays null until it is set.
        /// </summary>
        [DataMember]
        public DateTime DataCriacao { get; set; }
        [DataMember]
        public DateTime? DataAtualizacao { get; set; }
        /// <summary>
        /// IdOperacaoFinalidade is nullable, and its text DescOperacaoFinalidade is carried next to
        /// it as a separate member.
        /// </summary>
        [DataMember]
        public int? IdOperacaoFinalidade { get; set; }
        [DataMember]
        public string DescOperacaoFinalidade { get; set; }

        #region Dados Adicionais

        /// <summary>
        /// Neither nested payload has an initializer, so each is null unless the producer loads it,
        /// and their ids are not checked against IdNotaFiscalSaida or IdNotaFiscalEntrada here.
        /// </summary>
        [DataMember]
        public NotaFiscalSaidaResponseData NotaFiscalSaida { get; set; }

        [DataMember]
        public NotaFiscalEntradaResponseData NotaFiscalEntrada { get; set; }

        #endregion
    }

    #endregion
}
