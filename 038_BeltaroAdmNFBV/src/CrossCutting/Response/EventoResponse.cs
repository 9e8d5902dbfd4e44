using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados a EventoReponse
    /// </summary>
    [Serializable]
    [DataContract(Name = "EventoReponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class EventoReponse : SingleResponse<EventoResponseData>
    {

    }

    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados a EventoListReponse
    /// </summary>
    [Serializable]
    [DataContract(Name = "EventoListReponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class EventoListReponse : ListResponse<EventoResponseData>
    {

    }

    /// <summary>
    /// Evento Response
    /// </summary>
    [Serializable]
    [DataContract(Name = "EventoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class EventoResponseData
    {
        /// <summary>
        /// XMotivo is the only member sent for an event; it is a string and may arrive null.
        /// </summary>
        [DataMember]
        public string XMotivo
        {
            get;
            set;
        }

    }
}
