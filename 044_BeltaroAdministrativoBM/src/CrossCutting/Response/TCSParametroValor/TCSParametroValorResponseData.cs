/*
 * Serializable data contract for one value row. Besides the properties the TcsParametroValor
 * entity maps, it adds nullable activation and deactivation dates, an optional IdParametroValido
 * and a table Guid, all of which stay null when unset. IdParametro matches the same member in
 * TCSParametroAutorizacaoResponseData.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroValor
{
    [Serializable]
    [DataContract(Name = "TCSParametroValorResponseData", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroValor")]
    public class TCSParametroValorResponseData
    {
        [DataMember]
        public long IdParametroValor { get; set; }
        [DataMember]
        public int IdBeltaro { get; set; }
        [DataMember]
        public long IdParametro { get; set; }
        [DataMember]
        public DateTime? DataDesativacao { get; set; }
        [DataMember]
        public DateTime? DataAtivacao { get; set; }
        [DataMember]
        public string ValorParametro { get; set; }
        [DataMember]
        public bool PossuiVariacao { get; set; }
        [DataMember]
        public string ChaveSelecao { get; set; }
        [DataMember]
        public bool Inativo { get; set; }
        [DataMember]
        public long? IdParametroValido { get; set; }
        [DataMember]
        public Guid? UidTabela { get; set; }
    }
}
