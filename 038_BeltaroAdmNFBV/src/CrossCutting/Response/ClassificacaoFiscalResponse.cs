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
        /// None of these properties carry DataMember, and the class has a DataContract, so the data
        /// contract serializer sends none of them; the Column attributes only map them to database
        /// columns.
        /// </summary>
        [Column("ID_CLASSIF_FISCAL")]
        public short IdClassifFiscal { get; set; }
        
        [Column("ID_PAIS")]
        public short IdPais { get; set; }

        [Column("COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal { get; set; }

        [Column("COD_EX_TIPI")]
        public string CodExTipi { get; set; }

        [Column("DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal { get; set; }

        [Column("OBS_CLASSIF_FISCAL")]
        public string ObsClassifFiscal { get; set; }

        /// <summary>
        /// IndicaSuperior and IdClassifFiscalSuperior go together; the parent id is nullable for
        /// rows with no parent.
        /// </summary>
        [Column("INDICA_SUPERIOR")]
        public bool IndicaSuperior { get; set; }      

        [Column("ID_CLASSIF_FISCAL_SUPERIOR")]
        public short? IdClassifFiscalSuperior { get; set; }

        [Column("INATIVO")]
        public bool Inativo { get; set; }

        [Column("LX_TIPO_CLASSIF_FISCAL")]
        public int? LxTipoClassifFiscal { get; set; }
    }
}
