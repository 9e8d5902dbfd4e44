/*
 * Query request whose single data item holds lists of filial and PFJ values (ids, CNPJ strings,
 * codes and names) plus an optional note number and series. Each list may be null or empty. Each
 * filter is a separate member, so how the filters combine is decided by whatever service reads
 * them, not by this type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Request.NotaFiscal
{
    #region Requests

    [Serializable]
    [DataContract(Name = "ConsultaNotasEntradaMidRequest", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Request")]
    public class ConsultaNotasEntradaMidRequest : SingleRequest<ConsultaNotasEntradaMidRequestData>
    {
    }

    #endregion

    #region Data

    [Serializable]
    [DataContract(Name = "ConsultaNotasEntradaMidRequestData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Request")]
    public class ConsultaNotasEntradaMidRequestData
    {
        #region Propriedades

        /// <summary>
        /// The element type is long?, so a list may hold null entries alongside real ids.
        /// </summary>
        [DataMember]
        public List<long?> IdsFilialPfj { get; set; }

        [DataMember]
        public List<string> CnpjsFilial { get; set; }

        [DataMember]
        public List<string> CodigosFilial { get; set; }

        [DataMember]
        public List<string> NomesFilial { get; set; }

        [DataMember]
        public List<long?> IdsPfj { get; set; }

        [DataMember]
        public List<string> CnpjsPfj { get; set; }

        [DataMember]
        public List<string> CodigosPfj { get; set; }

        [DataMember]
        public List<string> RazoesSociaisNomesCompletos { get; set; }

        /// <summary>
        /// NfNumero and NfSerie are single optional values, unlike the list filters above.
        /// </summary>
        [DataMember]
        public long? NfNumero { get; set; }

        [DataMember]
        public string NfSerie { get; set; }
        #endregion
    }

    #endregion
}
