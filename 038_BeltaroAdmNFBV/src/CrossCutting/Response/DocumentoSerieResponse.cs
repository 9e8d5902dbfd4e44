using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados a DocumentoSerieResponse
    /// </summary>
    [Serializable]
    [DataContract(Name = "DocumentoSerieResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class DocumentoSerieResponse : SingleResponse<DocumentoSerieResponseData>
    {

    }

    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados a DocumentoSerieListResponse
    /// </summary>
    [Serializable]
    [DataContract(Name = "DocumentoSerieListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class DocumentoSerieListResponse : ListResponse<DocumentoSerieResponseData>
    {

    }
    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados a SerieSequencialListResponse
    /// </summary>
    [Serializable]
    [DataContract(Name = "SerieSequencialListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class SerieSequencialListResponse : ListResponse<SerieSequencialResponseData>
    {

    }

    /// <summary>
    /// Documento Serie Response
    /// </summary>
    [Serializable]
    [DataContract(Name = "DocumentoSerieResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class DocumentoSerieResponseData
    {
        /// <summary>
        /// IdBeltaro and IdDocSerie are plain ints, so unset values serialize as 0 instead of being
        /// left out.
        /// </summary>
        [DataMember]
        public int IdBeltaro { get; set; }
        [DataMember]
        public int IdDocSerie { get; set; }
        [DataMember]
        public short IdDocumentoTipo { get; set; }
        [DataMember]
        public int IdModeloFiscal { get; set; }
        [DataMember]
        public string CodSerie { get; set; }
        [DataMember]
        public string DescSerie { get; set; }
    }
    /// <summary>
    /// DocumentoSerie
    /// </summary>
    [Serializable]
    [DataContract(Name = "SerieSequencialResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class SerieSequencialResponseData
    {
        [DataMember]
        public int IdSerieSequencial { get; set; }
        [DataMember]
        public string CodSerie { get; set; }
        [DataMember]
        public string DescSerie { get; set; }
        [DataMember]
        public string CodModeloFiscal { get; set; }
        /// <summary>
        /// NumeroAtual is nullable; null stands apart from zero and means no value was filled.
        /// </summary>
        [DataMember]
        public long? NumeroAtual { get; set; }
        [DataMember]
        public int? IdDocSerie { get; set; }
        /// <summary>
        /// Idloja and IdTerminal are nullable, so a row need not be tied to a store or a terminal.
        /// </summary>
        [DataMember]
        public int? Idloja { get; set; }
        [DataMember]
        public int? IdTerminal { get; set; }
       
    }
    

}
