/*
 * Defines the log-entry contract for NotaFiscalXmlImpDireta, with single and list wrappers. The
 * payload ties a log id to its parent IdNotaFiscalXmlImpDireta and to the user who produced the
 * entry.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region NotaFiscalXMLImpDiretaLogResponse

    [Serializable]
    [DataContract(Name = "NotaFiscalXMLImpDiretaLogResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalXMLImpDiretaLogResponse : SingleResponse<NotaFiscalXMLImpDiretaLogResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalXMLImpDiretaLogResponse

    [Serializable]
    [DataContract(Name = "NotaFiscalXMLImpDiretaLogResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalXMLImpDiretaLogListResponse : ListResponse<NotaFiscalXMLImpDiretaLogResponseData>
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
    [DataContract(Name = "NotaFiscalXMLImpDiretaLogResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalXMLImpDiretaLogResponseData
    {
        #region Propriedades

        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public long IdLnfNotaFiscalXmlImpDiretaLog { get; set; }

        /// <summary>
        /// Points to the parent record carried by NotaFiscalXMLImpDiretaResponseData; both ids are
        /// longs.
        /// </summary>
        [DataMember]
        public long IdNotaFiscalXmlImpDireta { get; set; }

        /// <summary>
        /// IdUsuario and NomeUsuario are both carried, so a client can show the name without a
        /// second lookup, but nothing here keeps the two consistent.
        /// </summary>
        [DataMember]
        public int IdUsuario { get; set; }

        /// <summary>
        /// Nullable, so an entry may arrive without a timestamp.
        /// </summary>
        [DataMember]
        public DateTime? DataXmlLog { get; set; }

        /// <summary>
        /// MensagemLog holds free text and may be null, since it has no initializer.
        /// </summary>
        [DataMember]
        public string MensagemLog { get; set; }

        [DataMember]
        public string NomeUsuario { get; set; }

        #endregion Propriedades
    }

    #endregion NotaFiscalXMLImpDiretaResponseData
}
