/*
 * Result of the SaidaNotaConsignado operation, copied member by member from a RetornoNota.
 */
using Beltaro.Adm.NF.BV.Models;
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado
{
    [DataContract(Name = "SaidaNotaConsignadoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado")]
    [Serializable]
    public class SaidaNotaConsignadoResponseData
    {
        public SaidaNotaConsignadoResponseData()
        {

        }

        /// <summary>
        /// Copies Erro, IdNota, IndicaSaida and the generated number and series. A null RetornoNota
        /// leaves every member at its default, so IndicaSaida is false.
        /// </summary>
        public SaidaNotaConsignadoResponseData(RetornoNota obj)
        {
            if (obj != null)
            {
                this.Erro = obj.Erro;
                this.IdNota = obj.IdNota;
                this.IndicaSaida = obj.IndicaSaida;
                this.NfNumeroGerada = obj.NfNumeroGerada;
                this.NfSerieGerada = obj.NfSerieGerada;                
            }
        }

        [DataMember]
        public string Erro { get; set; }

        /// <summary>
        /// IdNota and NfNumeroGerada are nullable, so null can be told apart from 0.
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
