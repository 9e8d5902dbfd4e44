using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à ClassificacaoFiscalNCM
    /// </summary>
    [Serializable]
    [DataContract(Name = "ClassificacaoFiscalNCMResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ClassificacaoFiscalNCMResponse : SingleResponse<ClassificacaoFiscalNCMResponseData>
    {

    }

    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à lista de ClassificacaoFiscalNCM
    /// </summary>
    [Serializable]
    [DataContract(Name = "ClassificacaoFiscalNCMListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ClassificacaoFiscalNCMListResponse : ListResponse<ClassificacaoFiscalNCMResponseData>
    {

    }

    /// <summary>
    /// Classe de ClassificacaoFiscalNCM Retorno
    /// </summary>
    [Serializable]
    [DataContract(Name = "ClassificacaoFiscalNCMResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ClassificacaoFiscalNCMResponseData
    {
        /// <summary>
        /// Count of items changed by the fiscal classification update; zero means nothing was
        /// updated.
        /// </summary>
        [DataMember]
        public int QtdItensAtualizados { get; set; }

        /// <summary>
        /// Message has no DataMember attribute, so the data contract serializer drops it and
        /// clients always receive null.
        /// </summary>
        public String Message { get; set; }

    }

}
