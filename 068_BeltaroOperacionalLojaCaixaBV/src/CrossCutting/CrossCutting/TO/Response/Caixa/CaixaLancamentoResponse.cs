/*
 * Carries one cash-register entry (CaixaLancamentoResponseData) back to callers, wrapped by
 * subclasses of the generic SingleResponse and ListResponse bases for one entry or many. Every
 * contract name is set explicitly and uses the shared ...TO.Response XML namespace rather than the
 * C# namespace ending in .Caixa, so moving or renaming a class leaves the serialized names
 * unchanged.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Caixa
{
    /// <summary>
    /// Estrutura de retorno de lançamento de caixa.
    /// </summary>
    [DataContract(Name = "CaixaLancamentoResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class CaixaLancamentoResponse : SingleResponse<CaixaLancamentoResponseData>
    {
    }

    /// <summary>
    /// Estrutura de retorno de lançamentos de caixa.
    /// </summary>
    [DataContract(Name = "CaixaLancamentoListResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class CaixaLancamentoListResponse : ListResponse<CaixaLancamentoResponseData>
    {

    }

    /// <summary>
    /// Dados de lançamento de caixa.
    /// </summary>
    [DataContract(Name = "CaixaLancamentoResponseData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class CaixaLancamentoResponseData
    {
        /// <summary>
        /// With DataContract serialization each [DataMember] is written under its property name, so
        /// renaming a property changes what clients receive.
        /// </summary>
        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public short IdLancamentoTipo { get; set; }

        /// <summary>
        /// Nullable, so a missing payment type or value is serialized as nil rather than as 0.
        /// </summary>
        [DataMember]
        public byte? LxIdTipoPgto { get; set; }

        [DataMember]
        public DateTime? DataHoraLancamento { get; set; }

        [DataMember]
        public decimal? Valor { get; set; }

        [DataMember]
        public string Historico { get; set; }

        /// <summary>
        /// Cancelado and CanceladoEcf are independent flags, and the type does not tie either of
        /// them to DataHoraCancelamento.
        /// </summary>
        [DataMember]
        public bool Cancelado { get; set; }

        [DataMember]
        public bool CanceladoEcf { get; set; }

        [DataMember]
        public DateTime? DataHoraCancelamento { get; set; }

        [DataMember]
        public byte LxStatusConferencia { get; set; }

        [DataMember]
        public long IdCaixaCtrl { get; set; }

        [DataMember]
        public long IdCaixaLancamento { get; set; }

        [DataMember]
        public long? IdEcfOperacao { get; set; }

        [DataMember]
        public bool IndicaUx { get; set; }
    }
}
