/*
 * Defines the Transportadora record the service returns with single and list envelopes, plus the
 * ViaTransporte response types. TransportadoraResponseData matches TransportadoraRequestData
 * except that it lacks IdGpeconFiltro, adds CodRegimeTributacao, and nests
 * LcfAgrupadorRegraResponseData under the member name LcfAgrupadorRegraRequestData. The envelopes
 * add Success and ValidationSummary, so errors travel as FieldErrorData entries beside the record
 * rather than inside it.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Response
{
    [DataContract(Name = "TransportadoraResponse", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
    [Serializable]
    public class TransportadoraResponse : SingleResponse<TransportadoraResponseData>
    {
    }

    [DataContract(Name = "TransportadoraLlistResponse", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
    [Serializable]
    public class TransportadoraListResponse : ListResponse<TransportadoraResponseData>
    {
    }

    [DataContract(Name = "TransportadoraResponseData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
    [Serializable]
    public class TransportadoraResponseData
    {
        /// <summary>
        /// IdBeltaro, IdTransportadora and IdPfj are non-nullable int, so a record built without
        /// them is serialized with 0 rather than left out.
        /// </summary>
        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public int IdTransportadora { get; set; }

        [DataMember]
        public string CodigoTransportadora { get; set; }

        [DataMember]
        public string NomeTransportadora { get; set; }

        [DataMember]
        public bool Inativo { get; set; }

        [DataMember]
        public byte LxViaTransporte { get; set; }

        [DataMember]
        public string RntcTransportadora { get; set; }

        [DataMember]
        public int IdPfj { get; set; }

        [DataMember]
        public string CodigoPfj { get; set; }

        [DataMember]
        public string RazaoSocialNomeCompleto { get; set; }

        [DataMember]
        public string NomeFantasiaApelido { get; set; }

        /// <summary>
        /// A nullable byte: null when unset, otherwise 0 to 255.
        /// </summary>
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
        /// A plain DateTime, so an unset value is sent as DateTime.MinValue.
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
        /// The id and text forms of each place field travel together. The nullable ids may be null
        /// while the strings are filled.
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

        /// <summary>
        /// A long, wider than every other Id member here, which are int or short.
        /// </summary>
        [DataMember]
        public long? IdUsuario { get; set; }

        [DataMember]
        public bool IndicaEstrangeiro { get; set; }

        [DataMember]
        public bool? IndicaLgpdDocumentoVerificadoPrazoLegal { get; set; }

        /// <summary>
        /// Keeps the request side's member name so both records line up by name even though the
        /// types differ. The name is the wire name, so renaming it changes the contract clients
        /// see.
        /// </summary>
        [DataMember]
        public LcfAgrupadorRegraResponseData LcfAgrupadorRegraRequestData { get; set; }

        [DataMember]
        public string CodMunicipioIbge { get; set; }

        /// <summary>
        /// Present only here; TransportadoraRequestData has no member of this name. It is a string,
        /// while IdRegimeTributario above is a nullable short.
        /// </summary>
        [DataMember]
        public string CodRegimeTributacao { get; set; }
    }

    /// <summary>
    /// Has no members and no contract attributes.
    /// </summary>
    public class ViaTransporteResponse
    {

    }

    [DataContract(Name = "ViaTransporteResponseData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
    [Serializable]
    public class ViaTransporteResponseData
    {
        /// <summary>
        /// Named Id, unlike IdViaTransporte on ViaTransporteRequestData, so copying between the two
        /// must map the name by hand.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Descricao { get; set; }
    }
}
