/*
 * Defines the Transportadora record the service receives, its single and list wrappers, and the
 * ViaTransporte record with its request wrappers. TransportadoraRequestData flattens many fields
 * into one contract and nests a LcfAgrupadorRegraRequestData. Its members match
 * TransportadoraResponseData, except that only the request has IdGpeconFiltro, only the response
 * has CodRegimeTributacao, and the nested member keeps its name but changes type. With no Name or
 * Order on DataMember, the wire names are the property names and the serializer orders members
 * alphabetically.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Request
{
    [DataContract(Name = "TransportadoraRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class TransportadoraRequest : SingleRequest<TransportadoraRequestData>
    {
    }

    [DataContract(Name = "TransportadoraListRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class TransportadoraListRequest : ListResponse<TransportadoraRequestData>
    {
    }

    [DataContract(Name = "TransportadoraRequestData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class TransportadoraRequestData
    {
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

        /// <summary>
        /// Non-nullable byte, so an omitted value arrives as 0. LxPfjFisicaJuridica and
        /// LxTipoLogradouro below are nullable and arrive as null.
        /// </summary>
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

        /// <summary>
        /// A nullable int sent next to the nested LcfAgrupadorRegraRequestData. Nothing in these
        /// classes keeps the two in agreement.
        /// </summary>
        [DataMember]
        public int? IdAgrupadorRegraPfj { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so when the member is omitted it stays DateTime.MinValue instead
        /// of null.
        /// </summary>
        [DataMember]
        public DateTime DataCadastro { get; set; }

        [DataMember]
        public DateTime DataAlteracao { get; set; }

        /// <summary>
        /// The four Indica flags are plain bool, so each omitted one reads false.
        /// IndicaLgpdDocumentoVerificadoPrazoLegal is the only nullable bool in this class.
        /// </summary>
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
        /// Id and text pairs (IdMunicipio/Municipio, IdUf/Uf, IdCep/Cep, IdPais/Pais) travel side
        /// by side. The ids are nullable, so a record may carry only the text.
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
        /// A long, the widest identifier in this record; every other Id member is int or short.
        /// </summary>
        [DataMember]
        public long? IdUsuario { get; set; }

        /// <summary>
        /// Present only on the request side; TransportadoraResponseData has no matching member to
        /// carry it.
        /// </summary>
        [DataMember]
        public int? IdGpeconFiltro { get; set; }

        [DataMember]
        public bool IndicaEstrangeiro { get; set; }

        [DataMember]
        public bool? IndicaLgpdDocumentoVerificadoPrazoLegal { get; set; }

        /// <summary>
        /// A nested record serialized in full inside this contract. A null value is written as a
        /// nil element rather than omitted.
        /// </summary>
        [DataMember]
        public LcfAgrupadorRegraRequestData LcfAgrupadorRegraRequestData { get; set; }

        [DataMember]
        public string CodMunicipioIbge { get; set; }

    }

    /// <summary>
    /// The ViaTransporte record holds an integer identifier and a description. Its response
    /// counterpart names the identifier Id rather than IdViaTransporte, so the two do not map by
    /// name.
    /// </summary>
    [DataContract(Name = "ViaTransporteRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class ViaTransporteRequest : SingleRequest<ViaTransporteRequestData>
    {
    }

    [DataContract(Name = "ViaTransporteListRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class ViaTransporteListRequest : ListRequest<ViaTransporteRequestData>
    {
    }

    [DataContract(Name = "ViaTransporteRequestData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class ViaTransporteRequestData
    {
        [DataMember]
        public int IdViaTransporte { get; set; }

        [DataMember]
        public string Descricao { get; set; }
    }
}
