/*
 * Flat serializable record for one operation/purpose pair. It holds ids, description, stock
 * quantity and value factors, behaviour flags and byte-coded types, as returned to callers.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>OperacaoFinalidadeResponseData</c>.
    /// </summary>
    [DataContract(Name = "OperacaoFinalidadeResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class OperacaoFinalidadeResponseData
    {
        [DataMember]
        public int IdOperacaoFinalidade { get; set; }

        [DataMember]
        public short IdOperacao { get; set; }

        [DataMember]
        public short IdFinalidade { get; set; }

        [DataMember]
        public bool IndicaComplementar { get; set; }

        [DataMember]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// The stock factors are short, so they can carry negative as well as positive values.
        /// Their meaning is set by the code that reads them.
        /// </summary>
        [DataMember]
        public short LxFatorStkMovQtde { get; set; }

        [DataMember]
        public short LxFatorStkMovValor { get; set; }

        [DataMember]
        public bool IndicaCompoeCusto { get; set; }

        [DataMember]
        public bool IndicaTotalNf { get; set; }

        [DataMember]
        public bool IndicaFinanceiro { get; set; }

        [DataMember]
        public bool IndicaAbateSaldoRetornar { get; set; }

        [DataMember]
        public byte LxTipoOperacao { get; set; }

        [DataMember]
        public byte LxPropriedadeStk { get; set; }

        [DataMember]
        public byte LxTipoNfRelacao { get; set; }

        [DataMember]
        public byte LxFinalidadeEmissaoNf { get; set; }

        [DataMember]
        public bool Inativo { get; set; }

        [DataMember]
        public bool IndicaMovAutomatico { get; set; }

        [DataMember]
        public string UiClasseNome { get; set; }

        /// <summary>
        /// Only this byte code and IndicaRomaneioSimbolico below are nullable. Every other bool and
        /// numeric member here is sent as false or 0 when it is unset.
        /// </summary>
        [DataMember]
        public byte? LxTipoReceitaDespesa { get; set; }

        [DataMember]
        public bool IndicaOperacaoLoja { get; set; }

        [DataMember]
        public bool? IndicaRomaneioSimbolico { get; set; }
    }
}
