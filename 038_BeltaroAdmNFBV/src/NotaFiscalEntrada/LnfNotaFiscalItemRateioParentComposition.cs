/*
 * Holds one allocation row of an incoming invoice item as a bindable entity derived from
 * Beltaro.Data.Entity: the private fields cover the allocation itself plus copied item and invoice
 * header data. The properties declared here expose six of those fields, and every setter follows
 * the same sequence: an equality guard, then ValidateProperty, RaiseDataMemberChanging, the
 * assignment and RaiseDataMemberChanged. Because the guard comes first, assigning an unchanged
 * value triggers neither validation nor notifications. The attributes on each property carry
 * metadata for serialization, for display, and for the lookups that fill codes, descriptions and
 * ids together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class LnfNotaFiscalItemRateioParentComposition : Beltaro.Data.Entity
	{
		/// <summary>
		/// Of these fields, only the first six have properties in this declaration (center code,
		/// branch code, account code, competence date and the two descriptions); the rest have no
		/// accessor here.
		/// </summary>
		private string _CodCentroResultado;
		private string _CodigoFilial;
		private string _ContaFinanceira;
		/// <summary>
		/// DateTime is a value type, so until it is assigned this field holds DateTime.MinValue
		/// rather than null.
		/// </summary>
		private DateTime _DataCompetencia;
		private string _DescCentroResultado;
		private string _DescContaFinanceira;
		private int _IdCentroResultado;
		private int _IdContaFinanceira;
		private int _IdFilialPfj;
		/// <summary>
		/// The parent item id is nullable, so a row can exist without one, while the row's own id
		/// below is a plain long that starts at 0.
		/// </summary>
		private long? _IdNotaFiscalItemEntrada;
		private long _IdNotaFiscalItemRateio;
		private string _NomeFilial;
		/// <summary>
		/// Percentage and value of the allocation are non-nullable decimals and start at 0 until
		/// assigned.
		/// </summary>
		private decimal _PercentualRateioItem;
		private decimal _ValorRateioItem;
		private string _CodClassifFiscal;
		private string _CodItemFiscal;
		private string _CodOrigemMercadoria;
		private string _DescClassifFiscal;
		private string _DescFinalidadeItem;
		private string _DescItemFiscal;
		private string _DescOperacaoFinalidade;
		private string _DescOrigemMercadoria;
		private string _Gtin;
		/// <summary>
		/// Nullable ids in this block can be null, unlike the plain numeric fields such as
		/// _IdNotaFiscalEntrada, which default to 0.
		/// </summary>
		private short? _IdClassifFiscal;
		private short? _IdFinalidadeItem;
		private int? _IdItemFiscal;
		private long _IdNotaFiscalEntrada;
		private int? _IdOperacaoFinalidade;
		private byte? _IdOrigemMercadoria;
		private short? _IdUnidadeMedida;
		private bool _IndicaTotalNf;
		private string _NomeUnidade;
		private string _NumeroPedido;
		private string _NumeroPedidoItem;
		private string _ObsNotaFiscalItem;
		private decimal? _PesoBruto;
		private decimal? _PesoLiquido;
		private decimal _QtdeItem;
		private decimal? _ValorAcrescimoItem;
		private decimal? _ValorDescontoItem;
		private decimal _ValorItemOriginal;
		private int? _ItemSequencia;
		private int? _ExIdItemFiscal;
		private int? _IdCest;
		private string _DescCest;
		private string _CodCest;
		private string _RefFornecedor;
		private string _DescRefFornecedor;
		private string _NumeroSerie;
		private bool _IndicaProdutivo;
		private bool _IndicaUnicoSKUProdutivo;
		private decimal? _ValorTotal;
		private decimal? _ValorAcrescimoNf;
		private decimal? _ValorDescontoNf;
		private string _CodigoBeneficioFiscalUf;
		private string _CnpjCpfDest;
		private string _CnpjCpfEmiss;
		private string _CnpjCpfTransp;
		private string _CnpjDestinatario;
		private string _CnpjEmissor;
		private string _CnpjFilial;
		private string _CodigoCondPagto;
		private string _CodigoPfjDestinatario;
		private string _CodigoPfjEmiss;
		private string _CodigoPfjTransp;
		private string _CodigoTransportadora;
		private string _CodModeloFiscal;
		private string _CodSerie;
		private string _CodSkuAdd;
		private DateTime? _DataEmissao;
		private DateTime? _DataEntradaSaida;
		private DateTime? _DataFiscal;
		private DateTime? _DataHoraAutorizacaoNfe;
		private DateTime? _DataPrevEntrega;
		private string _DescCondicaoPgto;
		private string _DescDocumentoTipo;
		private string _DescFinalidade;
		private string _DescModeloFiscal;
		private string _DescOperacao;
		private bool _FinanceiroGerado;
		private int? _IdCondicaoPagamento;
		private int? _IdDocSerie;
		private short _IdDocumentoTipo;
		private short? _IdFinalidade;
		private short? _IdIndicadorFiscalPfjDestinatario;
		private short? _IdIndicadorFiscalPfjEmissor;
		private short? _IdIndicadorFiscalPfjFilial;
		private int? _IdMatrizContabil;
		private int? _IdModeloFiscal;
		private int? _IdMunicipioDestinatario;
		private int? _IdMunicipioEmissor;
		private int? _IdMunicipioFilial;
		private long? _IdNotaFiscalEntradaCompl;
		private long? _IdNotaFiscalEntradaRateio;
		private short? _IdOperacao;
		private short? _IdPaisDestinatario;
		private short? _IdPaisEmissor;
		private short? _IdPaisFilial;
		private int? _IdPfjDest;
		private int? _IdPfjEmiss;
		private short? _IdRegimeTributarioDestinatario;
		private short? _IdRegimeTributarioEmissor;
		private short? _IdRegimeTributarioFilial;
		private int? _IdTransportadora;
		private short? _IdUfDestinatario;
		private short? _IdUfEmissor;
		private short? _IdUfFilial;
		private bool? _IndicaComplementar;
		private bool? _IndicaFinanceiro;
		private bool? _IndicaItemFiscal;
		private bool _IndicaNfIntegrada;
		private bool _IndicaNfPropria;
		private bool _IndicaProcessaNota;
		private bool? _IndicaProduto;
		private string _InscrEstadualTransp;
		private string _LogradouroTransp;
		private short? _LxFinalidadeEmissaoNf;
		private short? _LxIndicadorFormaPgto;
		private short _LxIndicadorPresenca;
		private byte _LxModalidadeFrete;
		private short? _LxOrigemNf;
		private short? _LxStatusNfe;
		private byte? _LxStatusRecebimento;
		private string _MensagemErro;
		private string _MunicipioTransp;
		private string _NaturezaOperacao;
		private string _NfDanfeChave;
		private long? _NfNumero;
		private string _NfSerie;
		private string _NomeFantasiaApelidoDest;
		private string _NomeFantasiaApelidoEmiss;
		private string _NomeFantasiaApelidoTransp;
		private string _NomeFantasiaFilial;
		private int? _NrAvisoRecebto;
		private string _NumeroTransp;
		private string _ObsNotaFiscal;
		private string _ObsNotaFiscalFisco;
		private string _ObsNotaFiscalFiscoSistema;
		private string _ObsSistema;
		private string _RazaoSocialNomeCompletoDest;
		private string _RazaoSocialNomeCompletoEmiss;
		private string _RazaoSocialNomeCompletoFilial;
		private string _RazaoSocialNomeCompletoTransp;
		private string _SiglaDocumentoTipo;
		private string _UfEmiss;
		private string _UfTransp;
		private decimal? _ValorTotalNf;
		private decimal _ValorTotalProduto;
		private short? _LxTipoNotaCredito;
		/// <summary>
		/// Each of these strings pairs by name with one of the Lx-prefixed numeric fields above;
		/// nothing in this declaration fills them.
		/// </summary>
		private string _lxFinalidadeEmissaoNfName;
		private string _lxIndicadorFormaPgtoName;
		private string _lxIndicadorPresencaName;
		private string _lxModalidadeFreteName;
		private string _lxOrigemNfName;
		private string _lxStatusNfeName;
		private string _lxStatusRecebimentoName;
		private string _lxTipoNotaCreditoName;

		/// <summary>
		/// IsRequired = true makes DataContractSerializer reject input that lacks this member, and
		/// EmitDefaultValue = true writes it even when it is null; XmlAttribute makes XmlSerializer
		/// write it as an attribute rather than an element.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodCentroResultado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cod Centro Resultado", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoItem];LookUpTitle[Seleção de (Cod Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoItem];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCentroResultado#false##25:0##Cód. Centro Resultado#0#true##::LookUpCtbCentroResultadoItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
		public string CodCentroResultado
		{
			get
			{
				return _CodCentroResultado;
			}
			set
			{
				// String != compares contents ordinally, so re-assigning "CR01" over "CR01"
				// returns at once, while null and "" count as different values and do raise the
				// sequence.
				if (_CodCentroResultado != value)
				{
					// Validation runs with the incoming value before any notification, so the
					// field still holds the old value while it runs.
					ValidateProperty("CodCentroResultado", value);
					// The changing notification fires while the old value is still stored; the
					// changed notification after the assignment sees the new one.
					RaiseDataMemberChanging("CodCentroResultado");
					_CodCentroResultado = value;
					RaiseDataMemberChanged("CodCentroResultado");
				}
			}
		}

		/// <summary>
		/// Unlike the required members, this one omits IsRequired, and its metadata says
		/// IsNull[true], so a branch code may be absent in serialized input.
		/// </summary>
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##18:0##Código Filial#0#true##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				// Same guard as the other string setters: equal contents skip validation and both
				// notifications.
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Required like the center code, and sized the same (25) in both the length attribute and
		/// Precision.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ContaFinanceira", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conta Financeira", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaItem];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaItem];LookUpFinalize[finalizeLookUpFinContaItem];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ContaFinanceira#true##25:0##Cód. Conta Despesa#0#true##::LookUpFinContaItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA")]
		public string ContaFinanceira
		{
			get
			{
				return _ContaFinanceira;
			}
			set
			{
				// An unchanged account code leaves validation and notifications untouched; any
				// other value, null included, runs the full sequence.
				if (_ContaFinanceira != value)
				{
					ValidateProperty("ContaFinanceira", value);
					RaiseDataMemberChanging("ContaFinanceira");
					_ContaFinanceira = value;
					RaiseDataMemberChanged("ContaFinanceira");
				}
			}
		}

		/// <summary>
		/// No length attribute here; Precision[10:0] and DataFormatString[d] in the metadata
		/// describe a short date display for a DateTimeTextBox.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataCompetencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data de Competência", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.DateTime#DataCompetencia#false##10:0##Data de Competência#9#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA")]
		public DateTime DataCompetencia
		{
			get
			{
				return _DataCompetencia;
			}
			set
			{
				// DateTime inequality compares ticks only and ignores Kind, so assigning the same
				// instant with a different Kind is treated as no change and raises nothing.
				if (_DataCompetencia != value)
				{
					// The date is handed to ValidateProperty boxed as an object, before the field
					// changes.
					ValidateProperty("DataCompetencia", value);
					RaiseDataMemberChanging("DataCompetencia");
					_DataCompetencia = value;
					RaiseDataMemberChanged("DataCompetencia");
				}
			}
		}

		/// <summary>
		/// Display Order is 2 and AutoGenerateField is true, so this description is offered for
		/// automatic display, while the code member above has AutoGenerateField set to false.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescCentroResultado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Centro de Resultado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoItem];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoItem];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCentroResultado#false##90:0##Centro de Resultado#1#true##::LookUpCtbCentroResultadoItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
		public string DescCentroResultado
		{
			get
			{
				return _DescCentroResultado;
			}
			set
			{
				// Changing the description alone does not touch _CodCentroResultado or
				// _IdCentroResultado; keeping them in step is left to whatever runs the lookup.
				if (_DescCentroResultado != value)
				{
					ValidateProperty("DescCentroResultado", value);
					RaiseDataMemberChanging("DescCentroResultado");
					_DescCentroResultado = value;
					RaiseDataMemberChanged("DescCentroResultado");
				}
			}
		}

		/// <summary>
		/// Display Order 3 places the account description after the center description, both with
		/// AutoGenerateField set to true.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescContaFinanceira", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conta Despesa", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaItem];LookUpTitle[Seleção de (Conta Despesa)];LookUpQuery[executeLookUpFinContaItem];LookUpFinalize[finalizeLookUpFinContaItem];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescContaFinanceira#false##90:0##Conta Despesa#1#true##::LookUpFinContaItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
		public string DescContaFinanceira
		{
			get
			{
				return _DescContaFinanceira;
			}
			set
			{
				// The same guard applies: an equal description is ignored, and a new one runs
				// validation and then both notifications around the assignment.
				if (_DescContaFinanceira != value)
				{
					ValidateProperty("DescContaFinanceira", value);
					RaiseDataMemberChanging("DescContaFinanceira");
					_DescContaFinanceira = value;
					RaiseDataMemberChanged("DescContaFinanceira");
				}
			}
		}
	}
}
