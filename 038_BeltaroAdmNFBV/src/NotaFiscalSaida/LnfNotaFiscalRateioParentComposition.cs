/*
 * Defines a data entity, derived from Entity, that carries one allocation row (result centre,
 * financial account, branch, competence date, percentage and amount) together with many values of
 * its parent outgoing note. Every public setter follows the same path: compare with the stored
 * value and stop when equal, otherwise validate the proposed value, raise the changing
 * notification, store it and raise the changed notification. Attributes on the class and on each
 * property describe the database entities, lookups, display order and serialization contract that
 * the surrounding framework uses. Warning 1591, missing XML documentation on public members, is
 * switched off here and restored at the end.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	// [Serializable] permits runtime serialization of the fields. Data-contract clients see the
	// name LnfNotaFiscalRateio, not the class name, so renaming the class keeps the wire contract
	// but changing Name breaks it. IsReference=false means no object-reference ids are written, so
	// an instance reached twice in a graph is serialized twice. The FunctionalPoint string names
	// LNF_NOTA_FISCAL_RATEIO as the edited entity, IdNotaFiscalRateio as its temporary key and
	// LNF_NOTA_FISCAL_SAIDA as the parent entity.
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Rateio];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_RATEIO:IdNotaFiscalRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_RATEIO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_RATEIO];EntityRelations[CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LnfNotaFiscalRateio")]
	public partial class LnfNotaFiscalRateioParentComposition : Entity
	{
		// These backing fields hold the allocation row itself: the code/description/id groups for
		// centre and account, the branch fields, the competence date, percentage and amount.
		// Reference fields start as null and value fields at their defaults (0, 0m,
		// DateTime.MinValue) until a setter or the serializer assigns them.
		private string _CodCentroResultado;
		private string _CodigoFilial;
		private string _ContaFinanceira;
		// The field starts at DateTime.MinValue, not the current time; nothing in the field
		// declaration applies the DefaultValue text found in the property metadata.
		private DateTime _DataCompetencia;
		private string _DescCentroResultado;
		private string _DescContaFinanceira;
		private int _IdCentroResultado;
		private int _IdContaFinanceira;
		private int _IdFilialPfj;
		// This is the long key of the allocation row; the class metadata names IdNotaFiscalRateio
		// as TemporaryKeyName.
		private long _IdNotaFiscalRateio;
		// Unlike the row key, this is a nullable long, so it can hold no value at all.
		private long? _IdNotaFiscalSaida;
		private string _NomeFilial;
		private decimal _PercentualRateio;
		private decimal _ValorRateio;
		// From here on the fields carry data of the parent note and its parties (issuer,
		// recipient, carriers, branch, intermediary) rather than of the allocation row. The class
		// metadata lists matching entity relations. Nullable types can hold no value, and
		// non-nullable ones read as 0, false or DateTime.MinValue until assigned.
		private string _CnpjCpfDest;
		private string _CnpjCpfEmiss;
		private string _CnpjCpfFilial;
		private string _CnpjCpfRedesp;
		private string _CnpjCpfTransp;
		private string _CnpjIntermediador;
		private string _CodigoCondPagto;
		private string _CodigoPfjDestinatario;
		private string _CodigoPfjEmissor;
		private string _CodigoPfjRedespacho;
		private string _CodigoPfjTransportadora;
		private string _CodModeloFiscal;
		private string _CodSerie;
		private DateTime? _DataEmissao;
		private DateTime? _DataEntradaSaida;
		private DateTime? _DataFiscal;
		private DateTime? _DataHoraAutorizacaoNfe;
		private DateTime? _DataPrevEntrega;
		private string _DescCondicaoPgto;
		private string _DescDocumentoTipo;
		private string _DescFinalidade;
		private string _DescOperacao;
		private string _DescOperacaoFinalidade;
		private string _EspecieVolumes;
		private string _IdCadIntermediador;
		private int? _IdCondicaoPagamento;
		private int _IdDocSerie;
		private short _IdDocumentoTipo;
		private short _IdFinalidade;
		private int? _IdFornecedor;
		private short? _IdIndicadorFiscalPfjDestinatario;
		private short? _IdIndicadorFiscalPfjEmissor;
		private int? _IdIntermediadorTransacao;
		private int? _IdMatrizContabil;
		private int? _IdMunicipioDestinatario;
		private int? _IdMunicipioEmissor;
		private long? _IdNotaFiscalSaidaCompl;
		private long? _IdNotaFiscalSaidaRateio;
		private short _IdOperacao;
		private int _IdOperacaoFinalidade;
		private short? _IdPaisDestinatario;
		private short? _IdPaisEmissor;
		private int _IdPfjDest;
		private int _IdPfjEmiss;
		private int? _IdPfjEndereco;
		private int? _IdPfjEndereco1;
		private short? _IdRegimeTributarioDestinatario;
		private short? _IdRegimeTributarioEmissor;
		private int? _IdTransportadora;
		private int? _IdTransportadoraRedesp;
		private short? _IdUfDestinatario;
		private short? _IdUfEmbarque;
		private short? _IdUfEmissor;
		private bool _IndicaComplementar;
		private bool _IndicaConsumoFinal;
		private bool _IndicaFinanceiro;
		private bool _IndicaItemFiscal;
		private bool _IndicaNfIntegrada;
		private bool _IndicaNotaEspelho;
		private bool _IndicaProcessaNota;
		private bool _IndicaProduto;
		private string _LocalDespacho;
		private string _LocalEmbarque;
		private short? _LxFinalidadeEmissaoNf;
		private short? _LxIndicadorFormaPgto;
		private short? _LxIndicadorIntermediador;
		private short _LxIndicadorPresenca;
		private byte _LxModalidadeFrete;
		private short? _LxOrigemNf;
		private short? _LxStatusNfe;
		private short? _LxTipoNotaDebito;
		private string _MarcaVolumes;
		private string _MensagemErro;
		private string _NaturezaOperacao;
		private string _NfDanfeChave;
		private long? _NfNumero;
		private string _NfSerie;
		private string _NomeEndereco;
		private string _NomeEndereco1;
		private string _NomeFantasiaApelidoDest;
		private string _NomeFantasiaApelidoEmiss;
		private string _NomeFantasiaApelidoFilial;
		private string _NomeFantasiaApelidoRedesp;
		private string _NomeFantasiaApelidoTransp;
		private string _NomeIntermediador;
		private string _NumeroVolumes;
		private string _ObsNotaFiscal;
		private string _ObsNotaFiscalFisco;
		private string _ObsNotaFiscalFiscoSistema;
		private string _ObsSistema;
		private decimal _PesoBruto;
		private decimal? _PesoBrutoNota;
		private decimal _PesoLiquido;
		private string _PlacaVeiculo;
		private int? _QtdeVolumes;
		private string _RazaoSocialNomeCompletoDest;
		private string _RazaoSocialNomeCompletoEmiss;
		private string _RazaoSocialNomeCompletoFilial;
		private string _RazaoSocialNomeCompletoRedesp;
		private string _RazaoSocialNomeCompletoTransp;
		private string _SiglaDocumentoTipo;
		private string _SiglaUfEmbarque;
		private string _UfEmiss;
		private string _UfPlacaVeiculo;
		private decimal? _ValorAcrescimoItem;
		private decimal? _ValorAcrescimoNf;
		private decimal? _ValorDescontoItem;
		private decimal? _ValorDescontoNf;
		private decimal? _ValorDespesa;
		private decimal? _ValorFrete;
		private decimal? _ValorImpostoAgregado;
		private decimal? _ValorSeguro;
		private decimal? _ValorTotal;
		private decimal? _ValorTotalNf;
		private decimal _ValorTotalProd;
		// These string fields repeat the stems of the Lx-prefixed numeric fields above, with a
		// Name suffix.
		private string _lxFinalidadeEmissaoNfName;
		private string _lxIndicadorFormaPgtoName;
		private string _lxIndicadorIntermediadorName;
		private string _lxIndicadorPresencaName;
		private string _lxModalidadeFreteName;
		private string _lxOrigemNfName;
		private string _lxStatusNfeName;
		private string _lxTipoNotaDebitoName;
		
		// This is the result-centre code. IsRequired=true makes DataContractSerializer reject
		// incoming data that lacks this member, though null is still accepted as its value, and
		// EmitDefaultValue=true writes it even when null. The same lookup name and column list
		// appear on DescCentroResultado and IdCentroResultado, which ties the three properties to
		// one lookup. The 25-character limit matches Precision[25:0].
		[DataMember(IsRequired=true, Name="CodCentroResultado", EmitDefaultValue=true)]
		[Display(Description="", Name="Cod Centro Resultado", ResourceType=null, Order=1, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Cod Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodCentroResultado#false##250##Cód. Centro de Resultado#0#true##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
		[BeltaroStringLength(25)]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string CodCentroResultado
		{
			get
			{
					return this._CodCentroResultado;
			}
			set
			{
				// The string != operator compares contents, not references, so assigning an equal
				// string skips validation and raises no events. Null and the empty string count as
				// different values.
				if (this._CodCentroResultado != value)
				{
					// Validation runs on the proposed value before the changing notification and
					// before the write, so the old value is still stored while it runs.
					this.ValidateProperty("CodCentroResultado", value);
					// Changing is raised while the getter still returns the old value, and Changed
					// is raised after the write. Handlers therefore see the before and after
					// values respectively, and keeping the assignment between the two calls
					// preserves that.
					this.RaiseDataMemberChanging("CodCentroResultado");
					this._CodCentroResultado = value;
					// The literal passed to ValidateProperty and to both events must stay in step
					// with the property name when renaming, because the compiler does not check
					// these strings.
					this.RaiseDataMemberChanged("CodCentroResultado");
				}
			}
		}
		
		// This is the branch code. Unlike the other properties here, its DataMember omits
		// IsRequired, so a payload without it deserializes and leaves the field null. Its
		// publication info also carries IdFilialPfjMatrizContabil as an extra lookup parameter.
		// The length limit is 18, matching Precision[18:0].
		[DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
		[Display(Description="", Name="Codigo Filial", ResourceType=null, Order=1, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoFilial#false##180##Código Filial#0#true##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.CODIGO_FILIAL")]
		[BeltaroStringLength(18)]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string CodigoFilial
		{
			get
			{
					return this._CodigoFilial;
			}
			set
			{
				// An equal code, including null replacing null, returns without validating or
				// notifying.
				if (this._CodigoFilial != value)
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		// This is the financial account code, limited to 25 characters. Its lookup
		// LookUpFinContaNota is also named on DescContaFinanceira and IdContaFinanceira, and its
		// publication info passes LxContaTipo as a lookup parameter. The display columns label it
		// as a revenue account code.
		[DataMember(IsRequired=true, Name="ContaFinanceira", EmitDefaultValue=true)]
		[Display(Description="", Name="Conta Financeira", ResourceType=null, Order=1, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#ContaFinanceira#false##250##Cód. Conta Receita#0#true##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.CONTA_FINANCEIRA")]
		[BeltaroStringLength(25)]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string ContaFinanceira
		{
			get
			{
					return this._ContaFinanceira;
			}
			set
			{
				// Because of this equality check, reassigning the current code does not re-run
				// validation; only a different value reaches ValidateProperty.
				if (this._ContaFinanceira != value)
				{
					this.ValidateProperty("ContaFinanceira", value);
					this.RaiseDataMemberChanging("ContaFinanceira");
					this._ContaFinanceira = value;
					this.RaiseDataMemberChanged("ContaFinanceira");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="DataCompetencia", EmitDefaultValue=true)]
		[Display(Description="", Name="Data de Competência", ResourceType=null, Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.DateTime#DataCompetencia#false##10:0##Data Competência#9#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public DateTime DataCompetencia
		{
			get
			{
					return this._DataCompetencia;
			}
			set
			{
				// DateTime equality compares only ticks. A new value at the same instant but with
				// a different Kind is treated as unchanged, so it is neither stored nor notified.
				if (this._DataCompetencia != value)
				{
					// The DateTime is boxed to reach ValidateProperty, which receives the new
					// value, not the stored one.
					this.ValidateProperty("DataCompetencia", value);
					this.RaiseDataMemberChanging("DataCompetencia");
					this._DataCompetencia = value;
					this.RaiseDataMemberChanged("DataCompetencia");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="DescCentroResultado", EmitDefaultValue=true)]
		[Display(Description="", Name="Centro de Resultado", ResourceType=null, Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCentroResultado#false##900##Centro de Resultado#1#true##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
		[BeltaroStringLength(90)]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string DescCentroResultado
		{
			get
			{
					return this._DescCentroResultado;
			}
			set
			{
				// An unchanged description, compared by content, leaves the field and listeners
				// untouched.
				if (this._DescCentroResultado != value)
				{
					this.ValidateProperty("DescCentroResultado", value);
					this.RaiseDataMemberChanging("DescCentroResultado");
					this._DescCentroResultado = value;
					this.RaiseDataMemberChanged("DescCentroResultado");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="DescContaFinanceira", EmitDefaultValue=true)]
		[Display(Description="", Name="Conta Receita", ResourceType=null, Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Conta Receita)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescContaFinanceira#false##900##Conta Receita#1#true##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
		[BeltaroStringLength(90)]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string DescContaFinanceira
		{
			get
			{
					return this._DescContaFinanceira;
			}
			set
			{
				// The same content comparison as the other string setters applies; null and empty
				// differ.
				if (this._DescContaFinanceira != value)
				{
					this.ValidateProperty("DescContaFinanceira", value);
					this.RaiseDataMemberChanging("DescContaFinanceira");
					this._DescContaFinanceira = value;
					this.RaiseDataMemberChanged("DescContaFinanceira");
				}
			}
		}
		
		// This is the numeric result-centre id. As an int it can never be null, so a row with no
		// centre chosen holds 0. IsRequired only demands that the member be present in incoming
		// data, not that it be non-zero. The LookUpColumns entry sets IdCentroResultado to false,
		// which keeps it out of the lookup grid.
		[DataMember(IsRequired=true, Name="IdCentroResultado", EmitDefaultValue=true)]
		[Display(Description="", Name="Id Centro Resultado", ResourceType=null, Order=3, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCentroResultado#true##12:0##Centro de Resultado#2#false##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public int IdCentroResultado
		{
			get
			{
					return this._IdCentroResultado;
			}
			set
			{
				// This is an integer comparison. Setting 0 on a new instance, whose field already
				// defaults to 0, raises no events and runs no validation.
				if (this._IdCentroResultado != value)
				{
					this.ValidateProperty("IdCentroResultado", value);
					this.RaiseDataMemberChanging("IdCentroResultado");
					this._IdCentroResultado = value;
					this.RaiseDataMemberChanged("IdCentroResultado");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="IdContaFinanceira", EmitDefaultValue=true)]
		[Display(Description="", Name="Id Conta Financeira", ResourceType=null, Order=3, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdContaFinanceira#true##12:0##Conta Receita#2#false##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey="LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA")]
		[EditableAttribute(true)]
		[XmlAttribute]
		public int IdContaFinanceira
		{
			get
			{
					return this._IdContaFinanceira;
			}
			set
			{
				// The setter follows the same compare, validate, notify order as the others. A
				// changed id is not checked here against ContaFinanceira or DescContaFinanceira,
				// which have their own setters.
				if (this._IdContaFinanceira != value)
				{
					// The int is boxed to reach ValidateProperty; the property-name literal must
					// match IdContaFinanceira, as in the two events that follow.
					this.ValidateProperty("IdContaFinanceira", value);
					this.RaiseDataMemberChanging("IdContaFinanceira");
					this._IdContaFinanceira = value;
					this.RaiseDataMemberChanged("IdContaFinanceira");
				}
			}
		}
	}
}

#pragma warning restore 1591
