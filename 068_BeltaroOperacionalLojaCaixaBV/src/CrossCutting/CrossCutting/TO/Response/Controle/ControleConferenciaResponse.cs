/*
 * Carries one conference-control record (ControleConferenciaResponseData) to callers, either alone
 * through ControleConferenciaResponse or as a list through ControleConferenciaListResponse, both
 * built on the generic response bases. ConferenciaResponseData uses this same data class for both
 * its sale and cash control lists, so a member change here alters both. Contract names are fixed
 * and use the shared ...TO.Response namespace.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Controle
{
    /// <summary>
    /// Estrutura de retorno de controle de conferência.
    /// </summary>
    [DataContract(Name = "ControleConferenciaResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class ControleConferenciaResponse : SingleResponse<ControleConferenciaResponseData>
    {
    }

    /// <summary>
    /// Estrutura de retorno de controles de conferência.
    /// </summary>
    [DataContract(Name = "ControleConferenciaListResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class ControleConferenciaListResponse : ListResponse<ControleConferenciaResponseData>
    {

    }

    /// <summary>
    /// Dados de controle de conferência.
    /// </summary>
    [DataContract(Name = "ControleConferenciaResponseData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class ControleConferenciaResponseData
    {
        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public int IdCtrlConferencia { get; set; }

        [DataMember]
        public byte? LxIdTipoPgto { get; set; }

        /// <summary>
        /// IdAdmCartao and IdTerminal are nullable, so records without them are serialized as nil.
        /// </summary>
        [DataMember]
        public short? IdAdmCartao { get; set; }

        [DataMember]
        public int? IdTerminal { get; set; }

        /// <summary>
        /// DataMov is not nullable, so if it is never set it is serialized as DateTime.MinValue
        /// rather than as nil.
        /// </summary>
        [DataMember]
        public DateTime DataMov { get; set; }

        [DataMember]
        public byte LxTipoCtrlTipoPgto { get; set; }

        [DataMember]
        public byte LxStatusConferencia { get; set; }

        [DataMember]
        public byte LxTipoConferencia { get; set; }

        [DataMember]
        public string ObsConferencia { get; set; }

        [DataMember]
        public string ObsIntegracao { get; set; }

        [DataMember]
        public string LxCodTefRede { get; set; }

        [DataMember]
        public string IdCodTefBandeira { get; set; }

        /// <summary>
        /// Nullable here, while the member of the same name on CaixaLancamentoResponseData is a
        /// plain long.
        /// </summary>
        [DataMember]
        public long? IdCaixaCtrl { get; set; }

        [DataMember]
        public long IdControle { get; set; }
    }
}
