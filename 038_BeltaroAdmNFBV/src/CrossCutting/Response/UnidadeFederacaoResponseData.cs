/*
 * One federative unit: numeric id, description, abbreviation, country id, optional language code,
 * inactive flag and the IBGE code as text.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>UnidadeFederacaoResponseData</c>.
    /// </summary>
    [DataContract(Name = "UnidadeFederacaoListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class UnidadeFederacaoResponseData
    {
        [DataMember]
        public short IdUf { get; set; }

        [DataMember]
        public string DescUf { get; set; }

        [DataMember]
        public string SiglaUf { get; set; }

        [DataMember]
        public short IdPais { get; set; }

        [DataMember]
        public short? LxCodigoIdioma { get; set; }

        [DataMember]
        public bool Inativo { get; set; }

        /// <summary>
        /// The IBGE code is a string, which keeps any leading zero. PfjResponseData carries the
        /// same field.
        /// </summary>
        [DataMember]
        public string CodUfIbge { get; set; }
    }
}
