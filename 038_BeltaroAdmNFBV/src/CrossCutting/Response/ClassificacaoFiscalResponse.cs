using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à ClassificacaoFiscalNCM
    /// </summary>
    [Serializable]
    [DataContract(Name = "ClassificacaoFiscalResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM")]
    public class ClassificacaoFiscalResponse : SingleResponse<ClassificacaoFiscalResponseData>
    {

    }

    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à lista de ClassificacaoFiscalNCM
    /// </summary>
    [Serializable]
    [DataContract(Name = "ClassificacaoFiscalListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM")]
    public class ClassificacaoFiscalListResponse : ListResponse<ClassificacaoFiscalResponseData>
    {

    }

    /// <summary>
    /// Classe de ClassificacaoFiscal Retorno
    /// </summary>
    [Serializable]
    [DataContract(Name = "ClassificacaoFiscalResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalNCM")]
    public class ClassificacaoFiscalResponseData
    {
        /// <summary>
        /// Each of these properties carries DataMember, so the data contract serializer sends
        /// them; the Column attributes map them to database columns.
        /// </summary>
        [DataMember]
        [Column("ID_CLASSIF_FISCAL")]
        public short IdClassifFiscal { get; set; }
        
        [DataMember]
        [Column("ID_PAIS")]
        public short IdPais { get; set; }

        [DataMember]
        [Column("COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal { get; set; }

        [DataMember]
        [Column("COD_EX_TIPI")]
        public string CodExTipi { get; set; }

        [DataMember]
        [Column("DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal { get; set; }

        [DataMember]
        [Column("OBS_CLASSIF_FISCAL")]
        public string ObsClassifFiscal { get; set; }

        /// <summary>
        /// IndicaSuperior and IdClassifFiscalSuperior go together; the parent id is nullable for
        /// rows with no parent.
        /// </summary>
        [DataMember]
        [Column("INDICA_SUPERIOR")]
        public bool IndicaSuperior { get; set; }      

        [DataMember]
        [Column("ID_CLASSIF_FISCAL_SUPERIOR")]
        public short? IdClassifFiscalSuperior { get; set; }

        [DataMember]
        [Column("INATIVO")]
        public bool Inativo { get; set; }

        [DataMember]
        [Column("LX_TIPO_CLASSIF_FISCAL")]
        public int? LxTipoClassifFiscal { get; set; }
    }
}
