/*
 * One stored value of a parameter. It holds its own id, the IdBeltaro and IdParametro it belongs
 * to, the value as text, a selection key, and flags for inactive state and for having variations.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>TcsParametroValorResponseData</c>.
    /// </summary>
    [DataContract(Name = "TCSParametroValorResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class TcsParametroValorResponseData
    {
        [DataMember]
        public long IdParametroValor { get; set; }

        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public long IdParametro { get; set; }

        /// <summary>
        /// The value is text whatever its real type, so readers must parse it.
        /// </summary>
        [DataMember]
        public string ValorParametro { get; set; }

        [DataMember]
        public string ChaveSelecao { get; set; }

        [DataMember]
        public bool Inativo { get; set; }

        [DataMember]
        public bool PossuiVariacao { get; set; }
    }
}
