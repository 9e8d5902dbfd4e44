/*
 * Reduced header view of a note: number, series, emission date, key, id, and one party's code and
 * name.
 */
using Beltaro.Adm.NF.BV.Models;
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado
{
    [DataContract(Name = "ConsultaNotaFiscalDeOrigemDaSaidaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado")]
    [Serializable]
    public class ConsultaNotaFiscalDeOrigemDaSaidaResponseData
    {
        public ConsultaNotaFiscalDeOrigemDaSaidaResponseData()
        {

        }

        /// <summary>
        /// Copies seven members from the NotaFiscal, and a null argument leaves all members at
        /// their defaults. IdNota takes the model's IdNotaFiscal, not its Id.
        /// </summary>
        public ConsultaNotaFiscalDeOrigemDaSaidaResponseData(NotaFiscal obj)
        {
            if (obj != null)
            {
                // The Emissor members here are filled from the model's Destinatario members, so
                // the party shown is the one stored as recipient on the given NotaFiscal.
                this.CodigoPfjEmissor = obj.CodigoPfjDestinatario;
                this.DataEmissao = obj.DataEmissao;
                this.IdNota = obj.IdNotaFiscal;
                this.NfDanfeChave = obj.NfDanfeChave;
                this.NfNumero = obj.NfNumero;
                this.NfSerie = obj.NfSerie;
                this.NomeFantasiaApelidoEmissor = obj.NomeFantasiaApelidoDestinatario;
            }
        }

        [DataMember]
        public string CodigoPfjEmissor { get; set; }

        [DataMember]
        public long IdNota { get; set; }

        [DataMember]
        public long? NfNumero { get; set; }

        [DataMember]
        public string NfSerie { get; set; }

        [DataMember]
        public DateTime? DataEmissao { get; set; }

        [DataMember]
        public string NfDanfeChave { get; set; }

        [DataMember]
        public string NomeFantasiaApelidoEmissor { get; set; }
    }
}
