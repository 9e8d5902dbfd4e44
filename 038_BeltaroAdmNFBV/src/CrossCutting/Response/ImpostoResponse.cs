using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à imposto
    /// </summary>
    [Serializable]
    [DataContract(Name = "ImpostoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ImpostoResponse : SingleResponse<ImpostoResponseData>
    {

    }

    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à lista de imposto
    /// </summary>
    [Serializable]
    [DataContract(Name = "ImpostoListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ImpostoListResponse : ListResponse<ImpostoResponseData>
    {

    }
}
