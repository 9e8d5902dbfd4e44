/*
 * Holds one invoice-level record as a data contract: header codes, dates, totals, issuer and
 * third-party fields, parameter ids, and the list of items, where each item holds its own taxes.
 * Every property is a plain auto-property with DataMember and no Order. The DataContractSerializer
 * therefore writes them under these exact names, sorted by name rather than in declaration order,
 * so regrouping the properties does not change the XML. The type does no checking or computing. A
 * nullable member can be written as nil and read back as null, while a non-nullable one always
 * carries a value, which is zero, false or the minimum value when unset.
 */
namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Serializable lets formatters that honour it handle the type too, but the
    /// DataContractSerializer follows the DataContract attribute when both are present.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImpostoResponseData", Namespace="Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ImpostoResponseData
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InformAdicionalFisco { get; set; }
        
        /// <summary>
        /// A byte limits the code to 0–255, and null means "not given", which is kept apart from 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> FinalidadeEmissao { get; set; }
        
        /// <summary>
        /// Unlike the nearby byte codes, this one is not nullable. An unset value goes out as 0,
        /// and input without the element also leaves it at 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte ModalidadeFrete { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotaEmpenhoCompra { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> TipoEmissaoNfe { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> LxLocalDestino { get; set; }
        
        /// <summary>
        /// This flag has three states, so true, false and null must each be handled wherever it is
        /// read as a plain bool.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaConsumidorFinal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InformAdicionalEmitente { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> LxPresencaComprador { get; set; }
        
        /// <summary>
        /// The totals are independent nullable decimals. Nothing here sums them or checks them
        /// against ItemNF_LISTA, so each holds exactly what the producer set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalFrete { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalOutraDespesa { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalProdutoServico { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalSeguro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalServico { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilialCodRegTribNFe { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> FormatoImprDanfe { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalDesconto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> IndAmbiente { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> IndTipoOperacao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PedidoCompra { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetiradaEndEmail { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetiradaInscMunicipal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetiradaInscEstadual { get; set; }
        
        /// <summary>
        /// This is the only non-nullable date. If never set, it holds DateTime.MinValue and is
        /// serialized with that value rather than left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataEmissao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> DataHoraContingencia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> DataSaida { get; set; }
        
        /// <summary>
        /// The exit time travels as text, apart from DataSaida. This type enforces no format for
        /// it, and combining the two values is left to whoever reads them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HoraSaida { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> IndicadorFormaPagto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> DataValidacao { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdGpecon { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdBeltaro { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerieNf { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdModeloFiscal { get; set; }
        
        /// <summary>
        /// The number is numeric while SerieNf is text, so the series keeps any leading zeros and
        /// the number cannot.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> NumeroNf { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescNatOperacao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContratoCompra { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdMunicipioFatoGerador { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetiradaEndTelefone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersaoXml { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlacaVeiculo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> LxOrigemNf { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FonteIBPT { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaNotaPropria { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdPfjEnderecoEntrega { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdPfjEnderecoColeta { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdPfjEnderecoDestinatario { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MensagemLog { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaFinanceiroOperacaoFinalidade { get; set; }
        
        /// <summary>
        /// This is a plain bool, so after deserialization false and "not sent" look the same.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaNotaEspelho { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IntermediadorTransacaoIdCadIntTran { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> LxIndicadorIntermediador { get; set; }
        
        /// <summary>
        /// This list is not initialized. It stays null until assigned, or until deserialized from
        /// an element that is present, so iterating it needs a null check. Each ItemNF carries its
        /// own ItemImposto_LISTA, and each tax entry can point back to an ItemNF.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Beltaro.Adm.NF.BV.CrossCutting.Response.ItemNF> ItemNF_LISTA { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IntermediadorTransacaoCnpj { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersaoBeltaroUX { get; set; }
        
        /// <summary>
        /// This is non-nullable, so it is always written and is 0 when unset. ItemNF has its own
        /// ParamIdOperacao, and nothing here copies this value into it or compares the two.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParamIdOperacao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmissorEndSiglaUf { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UFPlacaVeiculo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RNTCTransportadora { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> FilialIdPfjFilial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TerceiroIdPfj { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoModeloFiscal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaNotaComplementar { get; set; }
        
        /// <summary>
        /// The key is held as text. A 44-digit NF-e key would overflow a long, whose limit is about
        /// 9.2×10^18, and text also keeps leading zeros.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChaveNFe { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdOperacaoFinalidade { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaNotaImportacao { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChaveIBPT { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ExIdBandeiraRede { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiglaUfEmbarque { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocalEmbarque { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocalDespacho { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaCertificadoA3 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdUfEmissor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IndicaOperacaoInterestadual { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetiradaEndCep { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetiradaEndDescMunicipio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndNumero { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndComplemento { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndBairro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndCodMunicipioIBGE { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndDescMunicipio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndSiglaUF { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndCep { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndLogradouro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndCodPaisBC { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndTelefone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndEmail { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroInscMunicipal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroInscEstadual { get; set; }
        
        /// <summary>
        /// One text field holds either document number; a CNPJ has 14 digits and a CPF has 11.
        /// Length tells them apart, and leading zeros survive where a numeric type would drop them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilialCnpjCpf { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilialRazaoSocialNomeCompleto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilialNomeFantasiaApelido { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroEndDescPais { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> FilialEndLxTipoLogradouro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> TerceiroEndLxTipoLogradouro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroRazaoSocialNomeCompleto { get; set; }
        
        /// <summary>
        /// This is non-nullable, so it is 0 until set. ItemNF.IdNf has the same width, but this
        /// type neither fills the items' value nor checks it against theirs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdNf { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdFinalidade { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdIndicadorFiscalTerceiro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdIndicadorFiscalFilial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdRegimeTributarioTerceiro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdRegimeTributarioFilial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdMunicipioTerceiro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroNomeFantasiaApelido { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdMunicipioFilial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdUfFilial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdPaisTerceiro { get; set; }
        
        /// <summary>
        /// Unlike ParamIdPaisTerceiro, this country id is not nullable. It is always sent and
        /// defaults to 0, so a missing value cannot be told apart from a real 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParamIdPaisFilial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdAgrupadorTerceiro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdAgrupadorFilial { get; set; }
        
        /// <summary>
        /// This non-nullable byte always carries a value in 0–255, and it reads as 0 when the
        /// element is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte ParamNFEntradaSaida { get; set; }


        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerceiroCnpjCpf { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> LxTipoEmissao { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParamIdRegimeTributario { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> LxTipoEvento { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescEvento { get; set; }

    }
}
