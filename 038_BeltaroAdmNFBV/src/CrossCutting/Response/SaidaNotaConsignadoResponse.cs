/*
 * Returns to a service caller the outcome of generating one output note. The outcome is a single
 * response that wraps a data row, and the row can be built empty or copied from a RetornoNota
 * model.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à  SaidaNotaConsignado
    /// </summary>
    [Serializable]
    [DataContract(Name = "SaidaNotaConsignadoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class SaidaNotaConsignadoResponse : SingleResponse<SaidaNotaConsignadoResponseData>
    {

    }

    /// <summary>
    /// Classe de SaidaNotaConsignadoResponseData Retorno
    /// </summary>
    [Serializable]
    [DataContract(Name = "SaidaNotaConsignadoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class SaidaNotaConsignadoResponseData
    {
        public SaidaNotaConsignadoResponseData()
        {

        }

        /// <summary>
        /// Copies the outcome fields from the model. A null model leaves Erro, NfSerieGerada,
        /// IdNota and NfNumeroGerada null and IndicaSaida false.
        /// </summary>
        public SaidaNotaConsignadoResponseData(RetornoNota obj)
        {
            if (obj != null)
            {
                Erro = obj.Erro;
                IdNota = obj.IdNota;
                IndicaSaida = obj.IndicaSaida;
                NfNumeroGerada = obj.NfNumeroGerada;
                NfSerieGerada = obj.NfSerieGerada;
            }
        }

        [DataMember]
        public string Erro { get; set; }

        /// <summary>
        /// IdNota and NfNumeroGerada are nullable, so either can be sent as null instead of 0.
        /// </summary>
        [DataMember]
        public long? IdNota { get; set; }

        [DataMember]
        public bool IndicaSaida { get; set; }

        [DataMember]
        public long? NfNumeroGerada { get; set; }

        [DataMember]
        public string NfSerieGerada { get; set; }
    }
}
