/*
 * Carries the state of one NotaFiscalXmlImpDireta record, with single and list wrappers. The
 * record holds its ids, status, send and return times, the generated and distribution XML, any
 * error text, and the resulting number, series, key, and authorization or cancellation times. Log
 * entries in NotaFiscalXMLImpDiretaLogResponseData point back to it through
 * IdNotaFiscalXmlImpDireta.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region NotaFiscalXMLImpDiretaResponse

    [Serializable]
    [DataContract(Name = "NotaFiscalXMLImpDiretaResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalXMLImpDiretaResponse : SingleResponse<NotaFiscalXMLImpDiretaResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalXMLImpDiretaListResponse

    [Serializable]
    [DataContract(Name = "NotaFiscalXMLImpDiretaListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalXMLImpDiretaListResponse : ListResponse<NotaFiscalXMLImpDiretaResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalXMLImpDiretaResponseData

    /// <summary>
    /// Classe NotaFiscalXMLImpDiretaResponseData
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalXMLImpDiretaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalXMLImpDiretaResponseData
    {
        #region Propriedades

        /// <summary>
        /// IdBeltaro and IdGpecon are non-nullable and always sent. The document series and branch
        /// ids are optional.
        /// </summary>
        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public int IdGpecon { get; set; }

        /// <summary>
        /// Both ids are nullable, so they are sent as null rather than as 0 when absent.
        /// </summary>
        [DataMember]
        public int? IdDocSerie { get; set; }

        [DataMember]
        public int? IdFilialPfj { get; set; }

        [DataMember]
        public long IdNotaFiscalXmlImpDireta { get; set; }

        /// <summary>
        /// Nullable short, so a record can carry no status at all.
        /// </summary>
        [DataMember]
        public short? LxStatusXmlNfe { get; set; }

        [DataMember]
        public DateTime? DataEnvio { get; set; }

        [DataMember]
        public DateTime? DataRetorno { get; set; }

        /// <summary>
        /// Both XML documents travel inline as strings, so a list response grows with every full
        /// document it holds.
        /// </summary>
        [DataMember]
        public string XmlGerado { get; set; }

        [DataMember]
        public string XmlDistribuicao { get; set; }

        [DataMember]
        public string Erro { get; set; }

        /// <summary>
        /// NfNumero is a nullable long, while the series and key are strings, and all three stay
        /// null until they are filled.
        /// </summary>
        [DataMember]
        public long? NfNumero { get; set; }

        [DataMember]
        public string NfSerie { get; set; }

        [DataMember]
        public string NfDanfeChave { get; set; }

        [DataMember]
        public DateTime? DataHoraAutorizacao { get; set; }

        [DataMember]
        public DateTime? DataHoraCancelamento { get; set; }

        /// <summary>
        /// Nullable bool, so it has three states: true, false, or null when not set.
        /// </summary>
        [DataMember]
        public bool? IndicaCancInut { get; set; }

        #endregion Propriedades
    }

    #endregion NotaFiscalXMLImpDiretaResponseData
}
