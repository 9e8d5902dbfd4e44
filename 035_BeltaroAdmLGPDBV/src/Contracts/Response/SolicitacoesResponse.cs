/*
 * Flat data contract for one row of a request listing: the request date plus six display strings
 * for requesting system, document, protocol, type, status and store.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    [DataContract]
    public class SolicitacoesResponse
    {
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime DataSolicitacao { get; set; }

        [DataMember]
        public string SistemaSolicitante { get; set; }

        [DataMember]
        public string Documento { get; set; }

        [DataMember]
        public string Protocolo { get; set; }

        [DataMember]
        public string TipoSolicitacao { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Loja { get; set; }
    }
}
