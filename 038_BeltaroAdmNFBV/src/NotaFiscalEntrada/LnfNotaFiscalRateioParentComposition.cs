#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System;
	using Beltaro.Tools;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;

	///<summary>
	/// Nota Rateio
	///</summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[Rateio da Nota];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_RATEIO:IdNotaFiscalRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_RATEIO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_RATEIO];EntityRelations[CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#FIN_CONTA(FIN_CONTA)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LnfNotaFiscalRateio")]
	[Serializable()]
	public partial class LnfNotaFiscalRateioParentComposition : Beltaro.Data.Entity
	{
		// Backs CodCentroResultado and starts as null; the property carries
		// BeltaroStringLength(25), and null and an empty string count as different values in its
		// setter.
		private string _CodCentroResultado;
		private string _CodigoFilial;
		private string _ContaFinanceira;
		// A non-nullable DateTime, so a new instance holds DateTime.MinValue until something sets
		// it; the DefaultValue of System.DateTime.Now in the property's FunctionalPoint metadata
		// is not applied by this field.
		private System.DateTime _DataCompetencia;
		private string _DescCentroResultado;
		private string _DescContaFinanceira;
		// The _IdCentroResultado, _IdContaFinanceira and _IdFilialPfj ints default to 0, so a zero
		// id cannot be told apart from one that was never set.
		private int _IdCentroResultado;
		private int _IdContaFinanceira;
		private int _IdFilialPfj;
		// Nullable, so it can hold null, unlike _IdNotaFiscalRateio just below, which is a plain
		// long that starts at 0.
		private System.Nullable<long> _IdNotaFiscalEntrada;
		// The class attribute names IdNotaFiscalRateio as its TemporaryKeyName and lists it as the
		// key of LNF_NOTA_FISCAL_RATEIO.
		private long _IdNotaFiscalRateio;
		private string _NomeFilial;
		// Plain decimals, so _PercentualRateio and _ValorRateio start at 0m and can never be null.
		private decimal _PercentualRateio;
		private decimal _ValorRateio;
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
		// These nullable DateTime fields start as null, unlike _DataCompetencia, which always
		// holds a date value.
		private System.Nullable<System.DateTime> _DataEmissao;
		private System.Nullable<System.DateTime> _DataEntradaSaida;
		private System.Nullable<System.DateTime> _DataFiscal;
		private System.Nullable<System.DateTime> _DataHoraAutorizacaoNfe;
		private System.Nullable<System.DateTime> _DataPrevEntrega;
		private string _DescCondicaoPgto;
		private string _DescDocumentoTipo;
		private string _DescFinalidade;
		private string _DescModeloFiscal;
		private string _DescOperacao;
		private string _DescOperacaoFinalidade;
		// A plain bool that starts false, while _IndicaComplementar, _IndicaFinanceiro and
		// _IndicaItemFiscal below are nullable and can also be null.
		private bool _FinanceiroGerado;
		private System.Nullable<int> _IdCondicaoPagamento;
		private System.Nullable<int> _IdDocSerie;
		// A non-nullable short that starts at 0, unlike the nullable short ids around it, which
		// start as null.
		private short _IdDocumentoTipo;
		private System.Nullable<short> _IdFinalidade;
		private System.Nullable<short> _IdIndicadorFiscalPfjDestinatario;
		private System.Nullable<short> _IdIndicadorFiscalPfjEmissor;
		private System.Nullable<short> _IdIndicadorFiscalPfjFilial;
		private System.Nullable<int> _IdMatrizContabil;
		private System.Nullable<int> _IdModeloFiscal;
		private System.Nullable<int> _IdMunicipioDestinatario;
		private System.Nullable<int> _IdMunicipioEmissor;
		private System.Nullable<int> _IdMunicipioFilial;
		private System.Nullable<long> _IdNotaFiscalEntradaCompl;
		private System.Nullable<long> _IdNotaFiscalEntradaRateio;
		private System.Nullable<short> _IdOperacao;
		private System.Nullable<int> _IdOperacaoFinalidade;
		private System.Nullable<short> _IdPaisDestinatario;
		private System.Nullable<short> _IdPaisEmissor;
		private System.Nullable<short> _IdPaisFilial;
		private System.Nullable<int> _IdPfjDest;
		private System.Nullable<int> _IdPfjEmiss;
		private System.Nullable<short> _IdRegimeTributarioDestinatario;
		private System.Nullable<short> _IdRegimeTributarioEmissor;
		private System.Nullable<short> _IdRegimeTributarioFilial;
		private System.Nullable<int> _IdTransportadora;
		private System.Nullable<short> _IdUfDestinatario;
		private System.Nullable<short> _IdUfEmissor;
		private System.Nullable<short> _IdUfFilial;
		// Three-state flags, so code reading them must handle null as well as true and false.
		private System.Nullable<bool> _IndicaComplementar;
		private System.Nullable<bool> _IndicaFinanceiro;
		private System.Nullable<bool> _IndicaItemFiscal;
		private bool _IndicaNfIntegrada;
		private bool _IndicaNfPropria;
		private bool _IndicaProcessaNota;
		private System.Nullable<bool> _IndicaProduto;
		private string _InscrEstadualTransp;
		private string _LogradouroTransp;
		private System.Nullable<short> _LxFinalidadeEmissaoNf;
		private System.Nullable<short> _LxIndicadorFormaPgto;
		// _LxIndicadorPresenca (short) and _LxModalidadeFrete (byte) are non-nullable and start at
		// 0, unlike the other Lx fields here, which start as null.
		private short _LxIndicadorPresenca;
		private byte _LxModalidadeFrete;
		private System.Nullable<short> _LxOrigemNf;
		private System.Nullable<short> _LxStatusNfe;
		private System.Nullable<byte> _LxStatusRecebimento;
		private string _MensagemErro;
		private string _MunicipioTransp;
		private string _NaturezaOperacao;
		private string _NfDanfeChave;
		private System.Nullable<long> _NfNumero;
		private string _NfSerie;
		private string _NomeFantasiaApelidoDest;
		private string _NomeFantasiaApelidoEmiss;
		private string _NomeFantasiaApelidoTransp;
		private string _NomeFantasiaFilial;
		private System.Nullable<int> _NrAvisoRecebto;
		private string _NumeroTransp;
		private string _ObsNotaFiscal;
		private string _ObsNotaFiscalFisco;
		private string _ObsNotaFiscalFiscoSistema;
		private string _ObsSistema;
		// _PesoBruto and _PesoLiquido are plain decimals, so they read 0m until they are set.
		private decimal _PesoBruto;
		private decimal _PesoLiquido;
		private string _RazaoSocialNomeCompletoDest;
		private string _RazaoSocialNomeCompletoEmiss;
		private string _RazaoSocialNomeCompletoFilial;
		private string _RazaoSocialNomeCompletoTransp;
		private string _SiglaDocumentoTipo;
		private string _UfEmiss;
		private string _UfTransp;
		// These nullable decimal amounts keep null apart from 0m, while _ValorTotalProduto below
		// is a plain decimal that starts at 0m.
		private System.Nullable<decimal> _ValorAcrescimoItem;
		private System.Nullable<decimal> _ValorAcrescimoNf;
		private System.Nullable<decimal> _ValorDescontoItem;
		private System.Nullable<decimal> _ValorDescontoNf;
		private System.Nullable<decimal> _ValorDespesa;
		private System.Nullable<decimal> _ValorFrete;
		private System.Nullable<decimal> _ValorImpostoAgregado;
		private System.Nullable<decimal> _ValorSeguro;
		private System.Nullable<decimal> _ValorTotal;
		private System.Nullable<decimal> _ValorTotalNf;
		private decimal _ValorTotalProduto;
		private System.Nullable<short> _LxTipoNotaCredito;
		
		#region Lookups Simples
		// Plain strings named after the Lx fields above, each with a Name suffix; like every
		// string field here, each starts as null.
		private string _lxFinalidadeEmissaoNfName;
		private string _lxIndicadorFormaPgtoName;
		private string _lxIndicadorPresencaName;
		private string _lxModalidadeFreteName;
		private string _lxOrigemNfName;
		private string _lxStatusNfeName;
		private string _lxStatusRecebimentoName;
		private string _lxTipoNotaCreditoName;
		#endregion Lookups Simples
		
		/// <summary>
		/// Cód. Centro de Resultado
		/// </summary>
		[DataMember(Name = "CodCentroResultado", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cod Centro Resultado", Description = "", Order = 1, AutoGenerateField = false, GroupName="")]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Cod Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodCentroResultado#false##25:0##Cód. Centro de Resultado#0#true##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
		public string CodCentroResultado
		{
			// Returns the stored field directly, with no loading, defaulting or formatting on
			// read.
			get
			{
				return _CodCentroResultado;
			}
			// Setting the same value again does nothing, so no validation runs and no events fire.
			set
			{
				// String inequality compares contents: assigning "ABC" when the field already
				// holds "ABC" is skipped, but assigning "" to a null field counts as a change.
				if(_CodCentroResultado != value)
				{
					// Validation comes before any event or assignment, so if ValidateProperty
					// throws, the field keeps its old value and no change events are raised.
					ValidateProperty("CodCentroResultado", value);
					// Raised while the field still holds the old value, so listeners see the value
					// from before the change.
					RaiseDataMemberChanging("CodCentroResultado");
					// The assignment sits between the two notifications; moving it before the
					// Changing call would show listeners the new value too early.
					_CodCentroResultado = value;
					// Raised after the assignment, so a listener that reads the property here gets
					// the new value.
					RaiseDataMemberChanged("CodCentroResultado");
				}
			}
		}
		
		/// <summary>
		/// Codigo Filial
		/// </summary>
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true, IsRequired = false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = false, GroupName="")]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodigoFilial#false##18:0##Código da Filial#0#true##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			// Returns _CodigoFilial exactly as stored, which is null on a new instance.
			get
			{
				return _CodigoFilial;
			}
			// Only _CodigoFilial is touched here; _IdFilialPfj and _NomeFilial, which share the
			// lookup named in the attributes, are left as they were.
			set
			{
				// The same value check as the other string setters: equal contents skip the whole
				// block, and null differs from an empty string.
				if(_CodigoFilial != value)
				{
					// The property's DataMember has IsRequired = false, but this call still
					// receives any value, null included, before the field is written.
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					// Fires only when the value actually changed, so reassigning the same branch
					// code raises no notification.
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Cód. Conta Despesa
		/// </summary>
		[DataMember(Name = "ContaFinanceira", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conta Financeira", Description = "", Order = 1, AutoGenerateField = false, GroupName="")]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#ContaFinanceira#true##25:0##Cód. Conta Despesa#0#true##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.CONTA_FINANCEIRA")]
		public string ContaFinanceira
		{
			// Returns _ContaFinanceira as stored, with no lookup of the related description or id.
			get
			{
				return _ContaFinanceira;
			}
			// Changing the account code does not update _DescContaFinanceira or
			// _IdContaFinanceira, so callers keep the three in step themselves.
			set
			{
				// Example: the field is null and "123" is assigned, so the check passes,
				// validation runs and both events fire; assigning "123" again is skipped.
				if(_ContaFinanceira != value)
				{
					// Validation receives the new value while the field still holds the old one.
					ValidateProperty("ContaFinanceira", value);
					RaiseDataMemberChanging("ContaFinanceira");
					_ContaFinanceira = value;
					// Raised last, after the assignment, like in every other shown setter.
					RaiseDataMemberChanged("ContaFinanceira");
				}
			}
		}
		
		/// <summary>
		/// DataCompetencia
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataCompetencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data de Competência", Description = "", Order = 1, AutoGenerateField = true, GroupName="")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.DateTime#DataCompetencia#false##10:0##Data Competência#9#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA")]
		public System.DateTime DataCompetencia
		{
			// On a new instance this returns DateTime.MinValue, since the backing field is never
			// initialised.
			get
			{
				return _DataCompetencia;
			}
			// Unlike the string setters, the comparison here is between DateTime values, not
			// references or text.
			set
			{
				// DateTime equality compares Ticks only, so assigning a value with the same ticks
				// but a different Kind is treated as no change and raises no events.
				if(_DataCompetencia != value)
				{
					// The DateTime is passed as an object argument, so validation sees the full
					// date and time, not only the date shown by the "d" DataFormatString.
					ValidateProperty("DataCompetencia", value);
					RaiseDataMemberChanging("DataCompetencia");
					_DataCompetencia = value;
					// Listeners are told only after _DataCompetencia holds the new date.
					RaiseDataMemberChanged("DataCompetencia");
				}
			}
		}
		
		/// <summary>
		/// Centro de Resultado
		/// </summary>
		[DataMember(Name = "DescCentroResultado", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Centro de Resultado", Description = "", Order = 2, AutoGenerateField = true, GroupName="")]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescCentroResultado#false##90:0##Centro de Resultado#1#true##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
		public string DescCentroResultado
		{
			// Returns the description string as stored; a new instance returns null.
			get
			{
				return _DescCentroResultado;
			}
			// Only _DescCentroResultado changes; _CodCentroResultado and _IdCentroResultado are
			// left as they were.
			set
			{
				// Text comparison is exact and case-sensitive under string equality, so "Loja" and
				// "LOJA" count as different values.
				if(_DescCentroResultado != value)
				{
					// The property is marked BeltaroStringLength(90) and DataMember IsRequired =
					// true; this call gets the value before it is stored.
					ValidateProperty("DescCentroResultado", value);
					RaiseDataMemberChanging("DescCentroResultado");
					_DescCentroResultado = value;
					// As in the other setters, this runs only after the field write has succeeded.
					RaiseDataMemberChanged("DescCentroResultado");
				}
			}
		}
		
		/// <summary>
		/// Conta Despesa
		/// </summary>
		[DataMember(Name = "DescContaFinanceira", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conta Despesa", Description = "", Order = 2, AutoGenerateField = true, GroupName="")]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Conta Despesa)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescContaFinanceira#false##90:0##Conta Despesa#1#true##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
		public string DescContaFinanceira
		{
			// Returns _DescContaFinanceira as stored, with no fallback to the account code.
			get
			{
				return _DescContaFinanceira;
			}
			// Updating the account description leaves _ContaFinanceira and _IdContaFinanceira
			// untouched.
			set
			{
				// A null description replaced by null, or a text replaced by equal text, skips
				// validation and notification.
				if(_DescContaFinanceira != value)
				{
					// Runs before the Changing event, so a value that fails validation never
					// reaches listeners.
					ValidateProperty("DescContaFinanceira", value);
					RaiseDataMemberChanging("DescContaFinanceira");
					_DescContaFinanceira = value;
					// Listeners see the new description once this fires.
					RaiseDataMemberChanged("DescContaFinanceira");
				}
			}
		}
		
		/// <summary>
		/// Id Centro Resultado
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCentroResultado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Centro Resultado", Description = "", Order = 3, AutoGenerateField = false, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdCentroResultado#true##12:0##Centro de Resultado#2#false##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO")]
		public int IdCentroResultado
		{
			// Returns the int id; 0 on a new instance, since the field is never initialised.
			get
			{
				return _IdCentroResultado;
			}
			// The id is stored on its own; the matching code and description fields of the cost
			// centre do not follow it.
			set
			{
				// Integer comparison: on a new instance, assigning 0 equals the default, so
				// nothing happens and no events fire.
				if(_IdCentroResultado != value)
				{
					// The int is boxed into the value argument, so validation receives the number,
					// not a string.
					ValidateProperty("IdCentroResultado", value);
					RaiseDataMemberChanging("IdCentroResultado");
					_IdCentroResultado = value;
					// Raised after _IdCentroResultado holds the new id.
					RaiseDataMemberChanged("IdCentroResultado");
				}
			}
		}
		
		/// <summary>
		/// Id Conta Despesa
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdContaFinanceira", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Conta Financeira", Description = "", Order = 3, AutoGenerateField = false, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdContaFinanceira#true##12:0##Conta Despesa#2#false##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA")]
		public int IdContaFinanceira
		{
			// Returns the account id; 0 until it is set, the same as a value of zero.
			get
			{
				return _IdContaFinanceira;
			}
			// Only _IdContaFinanceira changes here; _ContaFinanceira and _DescContaFinanceira keep
			// their previous values.
			set
			{
				// Example: the field holds 7 and 7 is assigned, so the block is skipped; if 8 is
				// assigned, validation runs and both events fire.
				if(_IdContaFinanceira != value)
				{
					// Validation sees the new id while the field still holds the old one, so a
					// failure leaves the previous id and raises no events.
					ValidateProperty("IdContaFinanceira", value);
					RaiseDataMemberChanging("IdContaFinanceira");
					_IdContaFinanceira = value;
					// The last step, so a listener reading IdContaFinanceira here gets the new id.
					RaiseDataMemberChanged("IdContaFinanceira");
				}
			}
		}
		
	}
}
#pragma warning restore 1591
