/*
 * Flat serializable record for one Pfj entry, with identifiers, tax registrations, role flags,
 * address, phone and e-mail fields, and two nested objects. Each location is kept both as an id
 * and as text (municipality, state, postal code, country), so readers can use either form. Many
 * numeric ids are nullable. The Indica flags, except IndicaLgpdDocumentoVerificadoPrazoLegal, are
 * plain bool, and the two dates are plain DateTime, so all of these default when unset.
 */
using Beltaro.Administrativo.BM;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>PfjResponseData</c>.
    /// </summary>
    [DataContract(Name = "PfjListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class PfjResponseData
    {
        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public int IdPfj { get; set; }

        [DataMember]
        public string CodigoPfj { get; set; }

        [DataMember]
        public string RazaoSocialNomeCompleto { get; set; }

        [DataMember]
        public string NomeFantasiaApelido { get; set; }

        [DataMember]
        public byte? LxPfjFisicaJuridica { get; set; }

        [DataMember]
        public string CnpjCpf { get; set; }

        [DataMember]
        public string InscrEstadual { get; set; }

        [DataMember]
        public string InscrMunicipal { get; set; }

        [DataMember]
        public string InscricaoSuframa { get; set; }

        [DataMember]
        public short? IdIndicadorFiscalPfj { get; set; }

        [DataMember]
        public short? IdRegimeTributario { get; set; }

        [DataMember]
        public int? IdAgrupadorRegraPfj { get; set; }

        /// <summary>
        /// Both dates are non-nullable DateTime. An unset value therefore serializes as
        /// DateTime.MinValue instead of being left out.
        /// </summary>
        [DataMember]
        public DateTime DataCadastro { get; set; }

        [DataMember]
        public DateTime DataAlteracao { get; set; }

        [DataMember]
        public bool IndicaClienteLoja { get; set; }

        [DataMember]
        public bool IndicaFornecedor { get; set; }

        [DataMember]
        public bool IndicaTransportadora { get; set; }

        [DataMember]
        public bool IndicaFilial { get; set; }

        [DataMember]
        public byte? LxTipoLogradouro { get; set; }

        [DataMember]
        public string Logradouro { get; set; }

        [DataMember]
        public string Numero { get; set; }

        [DataMember]
        public string Complemento { get; set; }

        [DataMember]
        public string Bairro { get; set; }

        /// <summary>
        /// Location appears twice, as a nullable id and as text. Nothing here keeps the two in
        /// step, so whoever fills this record must set both consistently.
        /// </summary>
        [DataMember]
        public int? IdMunicipio { get; set; }

        [DataMember]
        public string Municipio { get; set; }

        [DataMember]
        public short? IdUf { get; set; }

        [DataMember]
        public string Uf { get; set; }

        [DataMember]
        public int? IdCep { get; set; }

        [DataMember]
        public string Cep { get; set; }

        [DataMember]
        public short? IdPais { get; set; }

        [DataMember]
        public string Pais { get; set; }

        [DataMember]
        public string ObsEndereco { get; set; }

        /// <summary>
        /// Each phone number is split into international code, area code and number strings.
        /// Keeping them as strings preserves any leading zeros.
        /// </summary>
        [DataMember]
        public string DdiCelular { get; set; }

        [DataMember]
        public string DddCelular { get; set; }

        [DataMember]
        public string FoneCelular { get; set; }

        [DataMember]
        public string DdiFixo { get; set; }

        [DataMember]
        public string DddFixo { get; set; }

        [DataMember]
        public string FoneFixo { get; set; }

        [DataMember]
        public string Ramal { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public long? IdUsuario { get; set; }

        /// <summary>
        /// Nested object that stays null unless the producer sets it, so readers must check it
        /// before use.
        /// </summary>
        [DataMember]
        public GrupoEconomicoResponseData GrupoEconomico { get; set; }

        [DataMember]
        public int? IdGpeconFiltro { get; set; }

        [DataMember]
        public bool IndicaEstrangeiro { get; set; }

        [DataMember]
        public bool? IndicaLgpdDocumentoVerificadoPrazoLegal { get; set; }

        [DataMember]
        public string CodUfIbge { get; set; }

        /// <summary>
        /// Nested instance of a type from Beltaro.Administrativo.BM. Like GrupoEconomico, it stays
        /// null unless it is set.
        /// </summary>
        [DataMember]
        public TBC_FILIAL TBC_FILIAL_LISTA { get; set; }
    }
}
