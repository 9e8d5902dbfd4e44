/*
 * Declares an entity record whose FunctionalPoint metadata maps it to
 * LNF_NOTA_FISCAL_CUPOM_REFERENCIADO under the parent LNF_NOTA_FISCAL_ENTRADA. It keeps its state
 * in private backing fields and exposes some of them through heavily attributed properties. The
 * attributes give DataContractSerializer, XmlSerializer and data-annotation consumers each
 * property's wire name, label, edit flag, key and length, while the FunctionalPoint strings carry
 * bracketed metadata for other code to parse. Every setter here runs the same sequence: return
 * early when the value is unchanged, then ValidateProperty, RaiseDataMemberChanging, the field
 * write and RaiseDataMemberChanged, all inherited from Entity. That order lets listeners see the
 * changing notice while the old value is still stored and the changed notice only after the new
 * one is in place.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Defines the LNF_NOTA_FISCAL_CUPOM_REFERENCIADO entity class.
    /// </summary>
    [Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Atendimentos Relacionados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalCupomReferenciado];ReadOnly[false];Entities[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO:IdNotaFiscalCupomReferenciado|LCF_MODELO_FISCAL:IdModeloFiscal];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO];EntityRelations[LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalCupomReferenciado")]
    public partial class LnfNotaFiscalCupomReferenciadoParentComposition : Entity
    {

        // Backing store for CodModeloFiscal; its property metadata ties it to
        // LCF_MODELO_FISCAL.COD_MODELO_FISCAL with a two-character precision, and it holds null
        // until first assigned.
        private string _CodModeloFiscal;
        // A non-nullable DateTime, so an instance that never had DataEmissaoCupom assigned reports
        // DateTime.MinValue rather than an empty value.
        private DateTime _DataEmissaoCupom;
        private string _DescModeloFiscal;
        // Starts at 0 because int cannot be null, even though the metadata for IdModeloFiscal
        // marks the column IsNull[false].
        private int _IdModeloFiscal;
        // Key of the record: the class attribute names it as TemporaryKeyName and the property
        // carries KeyAttribute with IsAutomaticSequency[true], so it reads 0 until a value is
        // assigned.
        private int _IdNotaFiscalCupomReferenciado;
        // Nullable long, so null can stand for a record with no entry-note id; Precision[19:0] in
        // its metadata fits the long range.
        private Nullable<long> _IdNotaFiscalEntrada;
        // Nullable byte, so any stored code lies in 0 to 255 or is null; the property metadata
        // ties it to the LX_TIPO_NF_RELACAO domain.
        private Nullable<byte> _LxTipoNfRelacao;
        private string _NumeroCoo;
        private string _NumeroCupom;
        // _CnpjCpfDest and _CnpjCpfEmiss back the last two properties, whose EdmKeys read through
        // LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO and .EMISSOR instead of columns of this record's
        // own table.
        private string _CnpjCpfDest;
        private string _CnpjCpfEmiss;
        private string _CnpjCpfTransp;
        private string _CnpjDestinatario;
        private string _CnpjEmissor;
        private string _CnpjFilial;
        private string _CodigoCondPagto;
        private string _CodigoFilial;
        private string _CodigoPfjDestinatario;
        private string _CodigoPfjEmiss;
        private string _CodigoPfjTransp;
        private string _CodigoTransportadora;
        private string _CodSerie;
        private string _CodSkuAdd;
        private Nullable<DateTime> _DataEmissao;
        private Nullable<DateTime> _DataEntradaSaida;
        private Nullable<DateTime> _DataFiscal;
        private Nullable<DateTime> _DataHoraAutorizacaoNfe;
        private Nullable<DateTime> _DataPrevEntrega;
        private string _DescCondicaoPgto;
        private string _DescDocumentoTipo;
        private string _DescFinalidade;
        private string _DescOperacao;
        private string _DescOperacaoFinalidade;
        // Plain bool fields such as this one and the three at the Indica block start as false,
        // while the Nullable<bool> fields beside them start as null and so can also mean not yet
        // known.
        private bool _FinanceiroGerado;
        private Nullable<int> _IdCondicaoPagamento;
        private Nullable<int> _IdDocSerie;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private Nullable<short> _IdFinalidade;
        private Nullable<short> _IdIndicadorFiscalPfjDestinatario;
        private Nullable<short> _IdIndicadorFiscalPfjEmissor;
        private Nullable<short> _IdIndicadorFiscalPfjFilial;
        private Nullable<int> _IdMatrizContabil;
        private Nullable<int> _IdMunicipioDestinatario;
        private Nullable<int> _IdMunicipioEmissor;
        private Nullable<int> _IdMunicipioFilial;
        private Nullable<long> _IdNotaFiscalEntradaCompl;
        private Nullable<long> _IdNotaFiscalEntradaRateio;
        private Nullable<short> _IdOperacao;
        private Nullable<int> _IdOperacaoFinalidade;
        private Nullable<short> _IdPaisDestinatario;
        private Nullable<short> _IdPaisEmissor;
        private Nullable<short> _IdPaisFilial;
        private Nullable<int> _IdPfjDest;
        private Nullable<int> _IdPfjEmiss;
        private Nullable<short> _IdRegimeTributarioDestinatario;
        private Nullable<short> _IdRegimeTributarioEmissor;
        private Nullable<short> _IdRegimeTributarioFilial;
        private Nullable<int> _IdTransportadora;
        private Nullable<short> _IdUfDestinatario;
        private Nullable<short> _IdUfEmissor;
        private Nullable<short> _IdUfFilial;
        // These Nullable<bool> flags have three states: null, true and false; code reading them
        // must handle null separately from false.
        private Nullable<bool> _IndicaComplementar;
        private Nullable<bool> _IndicaFinanceiro;
        private Nullable<bool> _IndicaItemFiscal;
        private bool _IndicaNfIntegrada;
        private bool _IndicaNfPropria;
        private bool _IndicaProcessaNota;
        private Nullable<bool> _IndicaProduto;
        private string _InscrEstadualTransp;
        private string _LogradouroTransp;
        private Nullable<short> _LxFinalidadeEmissaoNf;
        private Nullable<short> _LxIndicadorFormaPgto;
        private short _LxIndicadorPresenca;
        private byte _LxModalidadeFrete;
        private Nullable<short> _LxOrigemNf;
        private Nullable<short> _LxStatusNfe;
        private Nullable<byte> _LxStatusRecebimento;
        private string _MensagemErro;
        private string _MunicipioTransp;
        private string _NaturezaOperacao;
        private string _NfDanfeChave;
        private Nullable<long> _NfNumero;
        private string _NfSerie;
        private string _NomeFantasiaApelidoDest;
        private string _NomeFantasiaApelidoEmiss;
        private string _NomeFantasiaApelidoTransp;
        private string _NomeFantasiaFilial;
        private string _NomeFilial;
        private Nullable<int> _NrAvisoRecebto;
        private string _NumeroTransp;
        private string _ObsNotaFiscal;
        private string _ObsNotaFiscalFisco;
        private string _ObsNotaFiscalFiscoSistema;
        private string _ObsSistema;
        // Non-nullable decimals default to 0m, so an unassigned weight cannot be told apart from a
        // real zero, unlike the Nullable<decimal> amounts that follow.
        private decimal _PesoBruto;
        private decimal _PesoLiquido;
        private string _RazaoSocialNomeCompletoDest;
        private string _RazaoSocialNomeCompletoEmiss;
        private string _RazaoSocialNomeCompletoFilial;
        private string _RazaoSocialNomeCompletoTransp;
        private string _SiglaDocumentoTipo;
        private string _UfEmiss;
        private string _UfTransp;
        // Nullable decimals keep unset (null) distinct from a real zero, which matters when these
        // amounts are summed or compared.
        private Nullable<decimal> _ValorAcrescimoItem;
        private Nullable<decimal> _ValorAcrescimoNf;
        private Nullable<decimal> _ValorDescontoItem;
        private Nullable<decimal> _ValorDescontoNf;
        private Nullable<decimal> _ValorDespesa;
        private Nullable<decimal> _ValorFrete;
        private Nullable<decimal> _ValorImpostoAgregado;
        private Nullable<decimal> _ValorSeguro;
        private Nullable<decimal> _ValorTotal;
        private Nullable<decimal> _ValorTotalNf;
        private decimal _ValorTotalProduto;
        private Nullable<short> _LxTipoNotaCredito;
        private string _lxTipoNfRelacaoName;
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxOrigemNfName;
        private string _lxStatusNfeName;
        private string _lxStatusRecebimentoName;
        private string _lxTipoNotaCreditoName;

        /// <summary>
        /// Gets or sets the CodModeloFiscal.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
		public string CodModeloFiscal
		{
			// Returns the stored reference as is; no trimming, padding or lookup happens on read.
			get
			{
				return this._CodModeloFiscal;
			}
			// The DataMember attribute marks this value IsRequired, so DataContractSerializer
			// fails when a payload lacks it, and EmitDefaultValue = true still writes it out when
			// it is null.
			set
			{
				// String inequality is ordinal and case-sensitive, so changing "ab" to "AB" counts
				// as a change, and so does replacing null with an empty string; assigning the same
				// text twice raises nothing the second time.
				if ((this._CodModeloFiscal != value))
				{
					// Validation runs before any notice or write; if it throws, the field keeps
					// its old value and neither the changing nor the changed notice is raised.
					base.ValidateProperty("CodModeloFiscal", value);
					// Raised while the old code is still in the field, so a handler that reads
					// CodModeloFiscal at this point sees the previous value.
					base.RaiseDataMemberChanging("CodModeloFiscal");
					this._CodModeloFiscal = value;
					// Raised only after the write, so handlers reading the property get the new
					// value; moving it above the assignment would hand them the old one.
					base.RaiseDataMemberChanged("CodModeloFiscal");
				}
			}
		}

        /// <summary>
        /// Gets or sets the DataEmissaoCupom.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataEmissaoCupom", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data de Emissão", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM];IsMeasure[false]")]
		public System.DateTime DataEmissaoCupom
		{
			// Returns DateTime.MinValue when nothing has been assigned, since the backing field is
			// a struct.
			get
			{
				return this._DataEmissaoCupom;
			}
			set
			{
				// DateTime inequality compares ticks only and ignores Kind, so a value with the
				// same ticks but Utc instead of Local counts as no change, and validation and both
				// notices are skipped.
				if ((this._DataEmissaoCupom != value))
				{
					// Receives the full DateTime including its time part, even though the metadata
					// format dd/MM/yyyy shows only the day.
					base.ValidateProperty("DataEmissaoCupom", value);
					base.RaiseDataMemberChanging("DataEmissaoCupom");
					this._DataEmissaoCupom = value;
					// Fired only when the tick count actually changed, after the field holds the
					// new date.
					base.RaiseDataMemberChanged("DataEmissaoCupom");
				}
			}
		}

        /// <summary>
        /// Gets or sets the DescModeloFiscal.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModeloFiscal];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
		public string DescModeloFiscal
		{
			get
			{
				return this._DescModeloFiscal;
			}
			// The setter does not act on the IsEditable[false] flag in this property's metadata;
			// any differing value goes through the same validate-and-notify path as editable
			// properties.
			set
			{
				// Ordinal comparison as in CodModeloFiscal; the 40-character length attribute
				// plays no part in deciding whether a change happened.
				if ((this._DescModeloFiscal != value))
				{
					base.ValidateProperty("DescModeloFiscal", value);
					base.RaiseDataMemberChanging("DescModeloFiscal");
					this._DescModeloFiscal = value;
					// The changed notice names DescModeloFiscal only, even though its metadata
					// lists CodModeloFiscal as the connected field.
					base.RaiseDataMemberChanged("DescModeloFiscal");
				}
			}
		}

        /// <summary>
        /// Gets or sets the IdModeloFiscal.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
		public int IdModeloFiscal
		{
			get
			{
				return this._IdModeloFiscal;
			}
			set
			{
				// A new instance already holds 0, so assigning 0 first is treated as no change and
				// skips validation and both notices; assigning 7 runs the full sequence.
				if ((this._IdModeloFiscal != value))
				{
					base.ValidateProperty("IdModeloFiscal", value);
					base.RaiseDataMemberChanging("IdModeloFiscal");
					this._IdModeloFiscal = value;
					// Fired after the write, so a handler that reads IdModeloFiscal here gets the
					// value that was just set.
					base.RaiseDataMemberChanged("IdModeloFiscal");
				}
			}
		}

        /// <summary>
        /// Gets or sets the IdNotaFiscalCupomReferenciado.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdNotaFiscalCupomReferenciado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Nota Fiscal Cupom Referenciado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO];IsMeasure[false]")]
		public int IdNotaFiscalCupomReferenciado
		{
			// Exposes the value marked with KeyAttribute, so data-annotation consumers treat this
			// property as the record's identity.
			get
			{
				return this._IdNotaFiscalCupomReferenciado;
			}
			set
			{
				// Same int comparison as IdModeloFiscal: setting the key to 0 on a fresh instance
				// does nothing, while any other number runs validation and both notices.
				if ((this._IdNotaFiscalCupomReferenciado != value))
				{
					base.ValidateProperty("IdNotaFiscalCupomReferenciado", value);
					base.RaiseDataMemberChanging("IdNotaFiscalCupomReferenciado");
					this._IdNotaFiscalCupomReferenciado = value;
					// Raised after the key is stored, so listeners see the new identity when they
					// handle it.
					base.RaiseDataMemberChanged("IdNotaFiscalCupomReferenciado");
				}
			}
		}

        /// <summary>
        /// Gets or sets the IdNotaFiscalEntrada.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Nota Fiscal Entrada", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		public System.Nullable<long> IdNotaFiscalEntrada
		{
			get
			{
				return this._IdNotaFiscalEntrada;
			}
			set
			{
				// Lifted nullable comparison: null to null and 5 to 5 count as no change, while 5
				// to null or null to 5 count as a change, so clearing the id also validates and
				// notifies.
				if ((this._IdNotaFiscalEntrada != value))
				{
					// The value passed here may be null, since this DataMember is not marked
					// IsRequired and its metadata allows IsNull[true].
					base.ValidateProperty("IdNotaFiscalEntrada", value);
					base.RaiseDataMemberChanging("IdNotaFiscalEntrada");
					this._IdNotaFiscalEntrada = value;
					base.RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}

        /// <summary>
        /// Gets or sets the LxTipoNfRelacao.
        /// </summary>
        [DataMember(Name = "LxTipoNfRelacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo de Documento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO")]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NF_RELACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO];IsMeasure[false]")]
		public System.Nullable<byte> LxTipoNfRelacao
		{
			get
			{
				return this._LxTipoNfRelacao;
			}
			set
			{
				// Lifted comparison on Nullable<byte>: null versus 0 counts as a change, because a
				// value and null are never equal.
				if ((this._LxTipoNfRelacao != value))
				{
					// Only 0 to 255 or null can reach this call, because the property type is
					// Nullable<byte>.
					base.ValidateProperty("LxTipoNfRelacao", value);
					base.RaiseDataMemberChanging("LxTipoNfRelacao");
					this._LxTipoNfRelacao = value;
					base.RaiseDataMemberChanged("LxTipoNfRelacao");
				}
			}
		}

        /// <summary>
        /// Gets or sets the NumeroCoo.
        /// </summary>
        [DataMember(Name = "NumeroCoo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nº do COO", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO];IsMeasure[false]")]
		public string NumeroCoo
		{
			get
			{
				return this._NumeroCoo;
			}
			set
			{
				// Ordinal comparison again, so leading zeros matter: "0012" and "12" count as
				// different values and the second assignment is validated and notified.
				if ((this._NumeroCoo != value))
				{
					base.ValidateProperty("NumeroCoo", value);
					base.RaiseDataMemberChanging("NumeroCoo");
					this._NumeroCoo = value;
					// Fired after the field holds the new text, so handlers read the updated value
					// from NumeroCoo.
					base.RaiseDataMemberChanged("NumeroCoo");
				}
			}
		}

        /// <summary>
        /// Gets or sets the NumeroCupom.
        /// </summary>
        [DataMember(Name = "NumeroCupom", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nº do ECF", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM];IsMeasure[false]")]
		public string NumeroCupom
		{
			get
			{
				return this._NumeroCupom;
			}
			set
			{
				// The five-character length attribute is not checked here; a longer string still
				// passes this comparison and goes on to ValidateProperty.
				if ((this._NumeroCupom != value))
				{
					base.ValidateProperty("NumeroCupom", value);
					base.RaiseDataMemberChanging("NumeroCupom");
					this._NumeroCupom = value;
					// The changed notice comes after the write, matching every other setter here.
					base.RaiseDataMemberChanged("NumeroCupom");
				}
			}
		}

        /// <summary>
        /// Gets or sets the CnpjCpfDest.
        /// </summary>
        [DataMember(Name = "CnpjCpfDest", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "CNPJ / CPF do Destinatário", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
		public string CnpjCpfDest
		{
			get
			{
				return this._CnpjCpfDest;
			}
			set
			{
				// Ordinal comparison, so the same number written with and without punctuation,
				// such as "12.345" and "12345", counts as a change.
				if ((this._CnpjCpfDest != value))
				{
					// Although the EdmKey reads through LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO, the
					// value is only validated and stored on this record; nothing here writes to
					// the related one.
					base.ValidateProperty("CnpjCpfDest", value);
					base.RaiseDataMemberChanging("CnpjCpfDest");
					this._CnpjCpfDest = value;
					base.RaiseDataMemberChanged("CnpjCpfDest");
				}
			}
		}

        /// <summary>
        /// Gets or sets the CnpjCpfEmiss.
        /// </summary>
        [DataMember(Name = "CnpjCpfEmiss", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "CNPJ do Emissor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF];IsMeasure[false]")]
		public string CnpjCpfEmiss
		{
			get
			{
				return this._CnpjCpfEmiss;
			}
			set
			{
				// Same ordinal rule as CnpjCpfDest: null versus an empty string counts as a
				// change, and identical text is skipped.
				if ((this._CnpjCpfEmiss != value))
				{
					base.ValidateProperty("CnpjCpfEmiss", value);
					base.RaiseDataMemberChanging("CnpjCpfEmiss");
					this._CnpjCpfEmiss = value;
					// Raised last, after the write, which closes the validate, changing, assign
					// and changed sequence that every property here follows.
					base.RaiseDataMemberChanged("CnpjCpfEmiss");
				}
			}
		}
    }
}
