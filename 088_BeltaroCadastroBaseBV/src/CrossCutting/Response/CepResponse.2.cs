/*
 * Defines the Cep record the service returns and the MunicipioResponseData it nests. Unlike
 * CepRequestData, where Municipio is a string, here Municipio is a full nested record, with
 * IdMunicipio still a nullable int beside it. A response can therefore carry both the id and the
 * record, or a null record with only the id.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Response
{
    [DataContract(Name = "CepResponseData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
    [Serializable]
    public class CepResponseData
    {
        [DataMember]
        public int IdCep { get; set; }

        [DataMember]
        public byte LxTipoLogradouro { get; set; }

        [DataMember]
        public string Logradouro { get; set; }

        [DataMember]
        public string Bairro { get; set; }

        [DataMember]
        public string Cep { get; set; }

        [DataMember]
        public MunicipioResponseData Municipio { get; set; }

        [DataMember]
        public string Uf { get; set; }

        [DataMember]
        public int? IdMunicipio { get; set; }

        [DataMember]
        public string Obs { get; set; }

        [DataMember]
        public bool Inativo { get; set; }

        [DataMember]
        public string LogCorreios { get; set; }
    }

    /// <summary>
    /// The members use upper-case underscore names. With no DataMember Name, these exact spellings
    /// are the wire names.
    /// </summary>
    [DataContract(Name = "MunicipioResponseData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
    [Serializable]
    public class MunicipioResponseData
    {
        [DataMember]
        public int ID_MUNICIPIO { get; set; }

        [DataMember]
        public short ID_UF { get; set; }

        [DataMember]
        public string DESC_MUNICIPIO { get; set; }

        [DataMember]
        public string SIGLA_MUNICIPIO { get; set; }

        [DataMember]
        public string COD_MUNICIPIO_IBGE { get; set; }

        /// <summary>
        /// A nullable short, the only nullable value-type member of this record.
        /// </summary>
        [DataMember]
        public short? CODIGO_DE_AREA { get; set; }

        [DataMember]
        public bool INATIVO { get; set; }
    }
}
