/*
 * Holds one HeaderNF row for Entity Framework: scalar properties become columns whose lengths and
 * precision come from the attributes, and the virtual collections link the header to its child
 * rows such as ItemNF, Pagamento and TotalImposto. The data is grouped by party (Terceiro, Filial,
 * Entrega and Retirada), then by dates, numbering, totals and flags. Each instance owns its own
 * rule object, and DesabilitarNormasTecnicas forwards to that object, so the call affects only
 * that header. HeaderNFConfiguration repeats the precision of the totals through the fluent API.
 */
namespace Beltaro.Administrativo.BM
{
    using Beltaro.Administrativo.BM.Common;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Tools;

    public class HeaderNF
    {
        /// <summary>
        /// This is a field, not a property, so Entity Framework maps no column for it. Each header
        /// creates its own instance. Because the field is readonly the reference cannot be swapped,
        /// but the object's state can still change through DesabilitarNormasTecnicas.
        /// </summary>
        public readonly RuleNotaTecnica _ruleNotaTecnica = new RuleNotaTecnica();

        /// <summary>
        /// Entity Framework runs this before it fills in stored values, so a loaded row ends up
        /// with the database value of IndicaNotaEspelho. The child collections are not created
        /// here, so on a header built with new they stay null until assigned or loaded.
        /// </summary>
        public HeaderNF()
        {
            this.IndicaNotaEspelho = false;
        }

        /// <summary>
        /// Store-generated identity key: leave it 0 on new headers, because the database assigns
        /// the value on insert and Entity Framework writes it back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID HeaderNF")]
        public long IdNf { get; set; }
        /// <summary>
        /// These are nullable parameter ids, mostly in Terceiro/Filial pairs, and null means no
        /// value. ParamIdPaisFilial below is the exception: it is required.
        /// </summary>
        public int? ParamIdFinalidade { get; set; }
        public int? ParamIdIndicadorFiscalTerceiro { get; set; }
        public int? ParamIdIndicadorFiscalFilial { get; set; }
        public int? ParamIdRegimeTributarioTerceiro { get; set; }
        public int? ParamIdRegimeTributarioFilial { get; set; }
        public int? ParamIdMunicipioTerceiro { get; set; }
        public int? ParamIdMunicipioFilial { get; set; }
        public int? ParamIdUfTerceiro { get; set; }
        public int? ParamIdUfFilial { get; set; }
        public int? ParamIdPaisTerceiro { get; set; }
        /// <summary>
        /// Non-nullable, so the column is required and a header that never sets it stores 0, not
        /// null.
        /// </summary>
        public int ParamIdPaisFilial { get; set; }
        public int? ParamIdAgrupadorTerceiro { get; set; }
        public int? ParamIdAgrupadorFilial { get; set; }
        /// <summary>
        /// Follows the same rule as ParamIdPaisFilial: a byte that stays 0 when not assigned.
        /// </summary>
        public byte ParamNFEntradaSaida { get; set; }
        /// <summary>
        /// Fourteen characters hold a CNPJ's 14 digits or a CPF's 11 only without punctuation. A
        /// masked CNPJ has 18 characters and exceeds the limit.
        /// </summary>
        [MaxLength(14)]
        public string TerceiroCnpjCpf { get; set; }
        /// <summary>
        /// Terceiro name columns allow 60 characters, while the Filial, Entrega and Retirada names
        /// allow 120. A 61-character name copied from those groups into this one therefore breaks
        /// the limit.
        /// </summary>
        [MaxLength(60)]
        public string TerceiroRazaoSocialNomeCompleto { get; set; }
        [MaxLength(60)]
        public string TerceiroNomeFantasiaApelido { get; set; }
        public byte? TerceiroEndLxTipoLogradouro { get; set; }
        [MaxLength(150)]
        public string TerceiroEndLogradouro { get; set; }
        [MaxLength(10)]
        public string TerceiroEndNumero { get; set; }
        [MaxLength(50)]
        public string TerceiroEndComplemento { get; set; }
        [MaxLength(50)]
        public string TerceiroEndBairro { get; set; }
        [MaxLength(10)]
        public string TerceiroEndCodMunicipioIBGE { get; set; }
        [MaxLength(100)]
        public string TerceiroEndDescMunicipio { get; set; }
        [MaxLength(2)]
        public string TerceiroEndSiglaUF { get; set; }
        [MaxLength(10)]
        public string TerceiroEndCep { get; set; }
        [MaxLength(5)]
        public string TerceiroEndCodPaisBC { get; set; }
        [MaxLength(60)]
        public string TerceiroEndDescPais { get; set; }
        [MaxLength(20)]
        public string TerceiroEndTelefone { get; set; }
        [MaxLength(1000)]
        public string TerceiroEndEmail { get; set; }
        [MaxLength(15)]
        public string TerceiroInscMunicipal { get; set; }
        [MaxLength(15)]
        public string TerceiroInscEstadual { get; set; }
        /// <summary>
        /// The Filial block mirrors the Terceiro one without the email and country fields. It adds
        /// the ST registration, CNAE and UF code columns.
        /// </summary>
        [MaxLength(14)]
        public string FilialCnpjCpf { get; set; }
        [MaxLength(120)]
        public string FilialRazaoSocialNomeCompleto { get; set; }
        [MaxLength(60)]
        public string FilialNomeFantasiaApelido { get; set; }
        public byte? FilialEndLxTipoLogradouro { get; set; }
        [MaxLength(150)]
        public string FilialEndLogradouro { get; set; }
        [MaxLength(10)]
        public string FilialEndNumero { get; set; }
        [MaxLength(50)]
        public string FilialEndComplemento { get; set; }
        [MaxLength(50)]
        public string FilialEndBairro { get; set; }
        [MaxLength(10)]
        public string FilialEndCodMunicipioIBGE { get; set; }
        [MaxLength(100)]
        public string FilialEndDescMunicipio { get; set; }
        [MaxLength(2)]
        public string FilialEndSiglaUf { get; set; }
        [MaxLength(10)]
        public string FilialEndCep { get; set; }
        [MaxLength(20)]
        public string FilialEndTelefone { get; set; }
        [MaxLength(15)]
        public string FilialInscMunicipal { get; set; }
        [MaxLength(15)]
        public string FilialInscEstadual { get; set; }
        [MaxLength(15)]
        public string FilialInscrEstadualSt { get; set; }
        [MaxLength(10)]
        public string FilialCNAE { get; set; }
        [MaxLength(3)]
        public string FilialCodigoUFIBGE { get; set; }
        /// <summary>
        /// Entrega and Retirada repeat the Terceiro address layout with 120-character names. Each
        /// group stands alone, so filling one leaves the others empty.
        /// </summary>
        [MaxLength(14)]
        public string EntregaCnpjCpf { get; set; }
        [MaxLength(120)]
        public string EntregaRazaoSocialNomeCompleto { get; set; }
        [MaxLength(60)]
        public string EntregaNomeFantasiaApelido { get; set; }
        public byte? EntregaEndLxTipoLogradouro { get; set; }
        [MaxLength(150)]
        public string EntregaEndLogradouro { get; set; }
        [MaxLength(10)]
        public string EntregaEndNumero { get; set; }
        [MaxLength(50)]
        public string EntregaEndComplemento { get; set; }
        [MaxLength(50)]
        public string EntregaEndBairro { get; set; }
        [MaxLength(10)]
        public string EntregaEndCodMunicipioIBGE { get; set; }
        [MaxLength(100)]
        public string EntregaEndDescMunicipio { get; set; }
        [MaxLength(2)]
        public string EntregaEndSiglaUF { get; set; }
        [MaxLength(10)]
        public string EntregaEndCep { get; set; }
        [MaxLength(20)]
        public string EntregaEndTelefone { get; set; }
        [MaxLength(1000)]
        public string EntregaEndEmail { get; set; }
        [MaxLength(15)]
        public string EntregaInscMunicipal { get; set; }
        [MaxLength(15)]
        public string EntregaInscEstadual { get; set; }
        [MaxLength(14)]
        public string RetiradaCnpjCpf { get; set; }
        [MaxLength(120)]
        public string RetiradaRazaoSocialNomeCompleto { get; set; }
        [MaxLength(60)]
        public string RetiradaNomeFantasiaApelido { get; set; }
        public byte? RetiradaEndLxTipoLogradouro { get; set; }
        [MaxLength(150)]
        public string RetiradaEndLogradouro { get; set; }
        [MaxLength(10)]
        public string RetiradaEndNumero { get; set; }
        [MaxLength(50)]
        public string RetiradaEndComplemento { get; set; }
        [MaxLength(50)]
        public string RetiradaEndBairro { get; set; }
        [MaxLength(10)]
        public string RetiradaEndCodMunicipioIBGE { get; set; }
        [MaxLength(100)]
        public string RetiradaEndDescMunicipio { get; set; }
        [MaxLength(2)]
        public string RetiradaEndSiglaUF { get; set; }
        [MaxLength(10)]
        public string RetiradaEndCep { get; set; }
        [MaxLength(20)]
        public string RetiradaEndTelefone { get; set; }
        [MaxLength(1000)]
        public string RetiradaEndEmail { get; set; }
        [MaxLength(15)]
        public string RetiradaInscMunicipal { get; set; }
        [MaxLength(15)]
        public string RetiradaInscEstadual { get; set; }
        /// <summary>
        /// DataEmissao is the only non-nullable date. If it is never set it keeps
        /// default(DateTime), and that value is still sent to the column.
        /// </summary>
        public System.DateTime DataEmissao { get; set; }
        public System.DateTime? DataHoraContingencia { get; set; }
        public System.DateTime? DataSaida { get; set; }
        /// <summary>
        /// HoraSaida is free text of up to 10 characters, separate from DataSaida. Nothing in this
        /// class checks its format or that it agrees with DataSaida.
        /// </summary>
        [MaxLength(10)]
        public string HoraSaida { get; set; }
        public System.DateTime? DataValidacao { get; set; }
        public int? IdMunicipioFatoGerador { get; set; }
        public int? IdGpecon { get; set; }
        public int? IdBeltaro { get; set; }
        [MaxLength(10)]
        public string SerieNf { get; set; }
        public int? IdModeloFiscal { get; set; }
        public int? NumeroNf { get; set; }
        [MaxLength(100)]
        public string DescNatOperacao { get; set; }
        [MaxLength(20)]
        public string ContratoCompra { get; set; }
        [MaxLength(20)]
        public string PedidoCompra { get; set; }
        public short? IndicadorFormaPagto { get; set; }
        public byte? IndTipoOperacao { get; set; }
        [MaxLength(250)]
        public string InformAdicionalEmitente { get; set; }
        [MaxLength(250)]
        public string InformAdicionalFisco { get; set; }
        public byte? FinalidadeEmissao { get; set; }
        public byte ModalidadeFrete { get; set; }
        [MaxLength(250)]
        public string NotaEmpenhoCompra { get; set; }
        public byte? TipoEmissaoNfe { get; set; }
        public byte? LxLocalDestino { get; set; }
        public bool? IndicaConsumidorFinal { get; set; }
        public int? LxPresencaComprador { get; set; }
        /// <summary>
        /// Totals have 13 digits with 2 after the point, so the largest value is 99,999,999,999.99.
        /// Null means the total is absent, which differs from zero. HeaderNFConfiguration sets the
        /// same precision through the fluent API.
        /// </summary>
        [Precision(13)]
        [Scale(2)]
        public decimal? TotalDesconto { get; set; }
        [Precision(13)]
        [Scale(2)]
        public decimal? TotalFrete { get; set; }
        [Precision(13)]
        [Scale(2)]
        public decimal? TotalOutraDespesa { get; set; }
        [Precision(13)]
        [Scale(2)]
        public decimal? TotalProdutoServico { get; set; }
        [Precision(13)]
        [Scale(2)]
        public decimal? TotalSeguro { get; set; }
        [Precision(13)]
        [Scale(2)]
        public decimal? TotalServico { get; set; }
        /// <summary>
        /// One character only, so the code must be a single digit or letter.
        /// </summary>
        [MaxLength(1)]
        public string FilialCodRegTribNFe { get; set; }
        public byte? FormatoImprDanfe { get; set; }
        public byte? IndAmbiente { get; set; }
        [MaxLength(20)]
        public string VersaoXml { get; set; }
        [MaxLength(20)]
        public string VersaoBeltaroUX { get; set; }
        [MaxLength(10)]
        public string PlacaVeiculo { get; set; }
        [MaxLength(2)]
        public string UFPlacaVeiculo { get; set; }
        [MaxLength(20)]
        public string RNTCTransportadora { get; set; }
        public int? FilialIdPfjFilial { get; set; }
        public int? TerceiroIdPfj { get; set; }
        [MaxLength(2)]
        public string CodigoModeloFiscal { get; set; }
        public bool? IndicaNotaComplementar { get; set; }
        /// <summary>
        /// 44 characters, the length of an NF-e access key.
        /// </summary>
        [MaxLength(44)]
        public string ChaveNFe { get; set; }
        public bool? IndicaNotaImportacao { get; set; }
        public bool? IndicaOperacaoInterestadual { get; set; }
        [MaxLength(10)]
        public string ChaveIBPT { get; set; }
        public int? ExIdBandeiraRede { get; set; }
        [MaxLength(2)]
        public string SiglaUfEmbarque { get; set; }
        [MaxLength(60)]
        public string LocalEmbarque { get; set; }
        [MaxLength(60)]
        public string LocalDespacho { get; set; }
        /// <summary>
        /// IndicaCertificadoA3 and ParamIdOperacao are non-nullable, so headers that never set them
        /// store false and 0.
        /// </summary>
        public bool IndicaCertificadoA3 { get; set; }
        public int? ParamIdUfEmissor { get; set; }
        [MaxLength(2)]
        public string EmissorEndSiglaUf { get; set; }
        public int? IdOperacaoFinalidade { get; set; }
        public int ParamIdOperacao { get; set; }
        public bool? IndicaFinanceiroOperacaoFinalidade { get; set; }
        public short? LxOrigemNf { get; set; }
        [MaxLength(40)]
        public string FonteIBPT { get; set; }
        public bool? IndicaNotaPropria { get; set; }
        public int? IdPfjEnderecoEntrega { get; set; }
        public int? IdPfjEnderecoColeta { get; set; }
        public int? IdPfjEnderecoDestinatario { get; set; }
        [MaxLength(1000)]
        public string MensagemLog { get; set; }
        /// <summary>
        /// Unlike most Indica flags this one is not nullable, so it always holds true or false. It
        /// starts as false in the constructor.
        /// </summary>
        public bool IndicaNotaEspelho { get; set; }
        [MaxLength(14)]
        public string IntermediadorTransacaoCnpj { get; set; }
        [MaxLength(10)]
        public string IntermediadorTransacaoIdCadIntTran { get; set; }
        public short? LxIndicadorIntermediador { get; set; }
        public short? LxTipoNotaDebito { get; set; }
        public short? LxTipoNotaCredito { get; set; }
        public System.DateTime? DataPrevEntrega { get; set; }
        public byte? LxFormaPagamentoNfeCondicaoPagamento { get; set; }
        /// <summary>
        /// Each InverseProperty names the HeaderNF navigation on the child type and pairs it with
        /// this collection, so Entity Framework builds one relationship per child type rather than
        /// two. Because the collections are virtual, they can be lazy-loaded through proxies when
        /// the context allows it.
        /// </summary>
        [InverseProperty("HeaderNF")]
        public virtual ICollection<AutXml> AutXml_LISTA { get; set; }
        [InverseProperty("HeaderNF")]
        public virtual ICollection<Fatura> Fatura_LISTA { get; set; }
        [InverseProperty("HeaderNF")]
        public virtual ICollection<ItemNF> ItemNF_LISTA { get; set; }
        [InverseProperty("HeaderNF")]
        public virtual ICollection<ObsCont> ObsCont_LISTA { get; set; }
        [InverseProperty("HeaderNF")]
        public virtual ICollection<ObsFisco> ObsFisco_LISTA { get; set; }
        [InverseProperty("HeaderNF")]
        public virtual ICollection<Pagamento> Pagamento_LISTA { get; set; }
        [InverseProperty("HeaderNF")]
        public virtual ICollection<Referenciado> Referenciado_LISTA { get; set; }
        [InverseProperty("HeaderNF")]
        public virtual ICollection<TotalImposto> TotalImposto_LISTA { get; set; }
        [InverseProperty("HeaderNF")]
        public virtual ICollection<Transporte> Transporte_LISTA { get; set; }

        /// <summary>
        /// Forwards to this header's own rule object, so calling it on one header leaves every
        /// other header's rules unchanged. Nothing in this class calls it automatically.
        /// </summary>
        public void DesabilitarNormasTecnicas()
        {
            _ruleNotaTecnica.NegarRegrasNT2023004NT2025002v130();
        }
    }
}
