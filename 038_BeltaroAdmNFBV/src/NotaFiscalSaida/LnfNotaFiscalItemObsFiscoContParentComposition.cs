#pragma warning disable 1591


namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// The 'LnfNotaFiscalItemObsFiscoCont' entity.
	/// </summary>
	[Serializable]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Observação Fisco item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LnfNotaFiscalItemObsFiscoCont")]
	public partial class LnfNotaFiscalItemObsFiscoContParentComposition : global::Beltaro.Data.Entity
	{
		#region Fields
		
		// Primary key of the row, whose property carries KeyAttribute and
		// IsAutomaticSequency[true]. As a plain long it reads 0 on a new instance until a key is
		// set, and nothing tells that apart from a stored 0.
		private long _IdNotaFiscalItemObsFiscoCont;
		// Nullable link whose EdmKey path runs through LNF_NOTA_FISCAL_ITEM_SAIDA, the class's
		// EdmParentEntityName. Null means no value is held for it.
		private System.Nullable<long> _IdNotaFiscalItemSaida;
		// Nullable flag with three states: true, false and null. The setter treats null and false
		// as different values.
		private System.Nullable<bool> _IndicaNotaFiscalItemSaida;
		// Code whose property is bound to domain LX_TIPO_OBS_FISCO_CONT and shown as a ComboBox.
		// The byte range is 0 to 255 against a declared precision of 3 digits. The string
		// _lxTipoObsFiscoContName sits further down in the same naming pattern.
		private System.Nullable<byte> _LxTipoObsFiscoCont;
		// Text whose property declares BeltaroStringLength(20). The string field itself enforces
		// no length and accepts null.
		private string _XCampo;
		// Companion text declared with BeltaroStringLength(60), three times the limit on _XCampo.
		// Null is a valid stored value.
		private string _XTexto;
		// From here down, fields hold values drawn from related records. For the properties shown,
		// the EdmKey path starts at LNF_NOTA_FISCAL_ITEM_SAIDA rather than at this entity's own
		// table.
		private string _CodClassifFiscal;
		private string _CodClassifFiscalServ;
		private string _CodItemFiscal;
		private string _CodOrigemMercadoria;
		private string _DescClassifFiscal;
		private string _DescClassifFiscalServ;
		private string _DescFinalidade;
		private string _DescItemFiscal;
		private string _DescOperacaoFinalidade;
		private string _DescOrigemMercadoria;
		private string _Gtin;
		private System.Nullable<short> _IdClassifFiscalServicoMun;
		// _IdFinalidade, _IdOperacaoFinalidade, _IdOrigemMercadoria and _IdUnidadeMedida are
		// non-nullable, so they read 0 until assigned and never null, unlike
		// _IdClassifFiscalServicoMun above.
		private short _IdFinalidade;
		private System.Nullable<int> _IdItemFiscal;
		// _IdNotaFiscalSaida is a plain long, unlike the nullable _IdNotaFiscalItemSaida, so it
		// reads 0 rather than null until set.
		private long _IdNotaFiscalSaida;
		private int _IdOperacaoFinalidade;
		private byte _IdOrigemMercadoria;
		private short _IdUnidadeMedida;
		private bool _IndicaTotalNf;
		private string _NomeUnidade;
		private string _ObsNotaFiscalItem;
		private System.Nullable<decimal> _PesoBruto;
		private System.Nullable<decimal> _PesoLiquido;
		// _QtdeItem and _ValorUnitarioItem are plain decimals that default to 0, while most item
		// amounts around them are nullable and default to null.
		private decimal _QtdeItem;
		private System.Nullable<decimal> _ValorAcrescimoItem;
		private System.Nullable<decimal> _ValorDescontoItem;
		private System.Nullable<decimal> _ValorDespesa;
		private System.Nullable<decimal> _ValorFrete;
		private System.Nullable<decimal> _ValorImpostoAgregado;
		private System.Nullable<decimal> _ValorImpostoApuracao;
		private System.Nullable<decimal> _ValorItem;
		private System.Nullable<decimal> _ValorSeguro;
		private decimal _ValorUnitarioItem;
		private System.Nullable<short> _IdClassifFiscal;
		private string _CodCfop;
		private System.Nullable<short> _IdCfop;
		// _ValorItemOriginal is a non-nullable decimal, unlike the nullable _ValorItem, so it
		// always holds a number, 0 by default.
		private decimal _ValorItemOriginal;
		private bool _IndicaConsumoFinal;
		private System.Nullable<int> _ItemSequencia;
		private string _CodCest;
		private string _DescCest;
		private System.Nullable<int> _IdCest;
		private System.Nullable<int> _ExIdItemFiscal;
		private string _NumeroSerie;
		private bool _IndicaProdutivo;
		private System.Nullable<decimal> _ValorTotal;
		private System.Nullable<decimal> _ValorAcrescimoNf;
		private System.Nullable<decimal> _ValorDescontoNf;
		private bool _IndicaUnicoSKUProdutivo;
		private string _CodigoBeneficioFiscalUf;
		private System.Nullable<decimal> _ValorItemTrib;
		private string _UnidadeMedidaTrib;
		private System.Nullable<decimal> _QtdeItemTrib;
		private string _GtinTrib;
		private string _SimboloUnidade;
		// _ChaveAcessoNfReferenciado and _ItemSequenciaReferenciado are a string and a nullable
		// int, so either can be null independently of the other.
		private string _ChaveAcessoNfReferenciado;
		private System.Nullable<int> _ItemSequenciaReferenciado;
		private string _CnpjCpfDest;
		private string _CnpjCpfEmiss;
		private string _CnpjCpfFilial;
		private string _CnpjCpfRedesp;
		private string _CnpjCpfTransp;
		private string _CnpjIntermediador;
		private string _CodigoCondPagto;
		private string _CodigoFilial;
		private string _CodigoPfjDestinatario;
		private string _CodigoPfjEmissor;
		private string _CodigoPfjRedespacho;
		private string _CodigoPfjTransportadora;
		private string _CodModeloFiscal;
		private string _CodSerie;
		// The five date fields here are all nullable DateTime, so an unset date is null rather
		// than DateTime.MinValue.
		private System.Nullable<System.DateTime> _DataEmissao;
		private System.Nullable<System.DateTime> _DataEntradaSaida;
		private System.Nullable<System.DateTime> _DataFiscal;
		private System.Nullable<System.DateTime> _DataHoraAutorizacaoNfe;
		private System.Nullable<System.DateTime> _DataPrevEntrega;
		private string _DescCondicaoPgto;
		private string _DescDocumentoTipo;
		private string _DescOperacao;
		private string _EspecieVolumes;
		private string _IdCadIntermediador;
		private System.Nullable<int> _IdCondicaoPagamento;
		// _IdDocSerie, _IdDocumentoTipo, _IdFilialPfj, _IdOperacao, _IdPfjDest and _IdPfjEmiss are
		// non-nullable value types, so each reads 0 until assigned.
		private int _IdDocSerie;
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private System.Nullable<int> _IdFornecedor;
		private System.Nullable<short> _IdIndicadorFiscalPfjDestinatario;
		private System.Nullable<short> _IdIndicadorFiscalPfjEmissor;
		private System.Nullable<int> _IdIntermediadorTransacao;
		private System.Nullable<int> _IdMatrizContabil;
		private System.Nullable<int> _IdMunicipioDestinatario;
		private System.Nullable<int> _IdMunicipioEmissor;
		// _IdNotaFiscalSaidaCompl and _IdNotaFiscalSaidaRateio share the long width of
		// _IdNotaFiscalSaida, but unlike it they can be null.
		private System.Nullable<long> _IdNotaFiscalSaidaCompl;
		private System.Nullable<long> _IdNotaFiscalSaidaRateio;
		private short _IdOperacao;
		private System.Nullable<short> _IdPaisDestinatario;
		private System.Nullable<short> _IdPaisEmissor;
		private int _IdPfjDest;
		private int _IdPfjEmiss;
		private System.Nullable<int> _IdPfjEndereco;
		private System.Nullable<int> _IdPfjEndereco1;
		private System.Nullable<short> _IdRegimeTributarioDestinatario;
		private System.Nullable<short> _IdRegimeTributarioEmissor;
		private System.Nullable<int> _IdTransportadora;
		private System.Nullable<int> _IdTransportadoraRedesp;
		private System.Nullable<short> _IdUfDestinatario;
		private System.Nullable<short> _IdUfEmbarque;
		private System.Nullable<short> _IdUfEmissor;
		// The seven plain bool flags from _IndicaComplementar to _IndicaProduto default to false
		// and have only two states, unlike the nullable _IndicaNotaFiscalItemSaida.
		private bool _IndicaComplementar;
		private bool _IndicaFinanceiro;
		private bool _IndicaItemFiscal;
		private bool _IndicaNfIntegrada;
		private bool _IndicaNotaEspelho;
		private bool _IndicaProcessaNota;
		private bool _IndicaProduto;
		private string _LocalDespacho;
		private string _LocalEmbarque;
		// Of the eight Lx codes in this block, _LxIndicadorPresenca and _LxModalidadeFrete are
		// non-nullable and read 0 when unset; the other six read null.
		private System.Nullable<short> _LxFinalidadeEmissaoNf;
		private System.Nullable<short> _LxIndicadorFormaPgto;
		private System.Nullable<short> _LxIndicadorIntermediador;
		private short _LxIndicadorPresenca;
		private byte _LxModalidadeFrete;
		private System.Nullable<short> _LxOrigemNf;
		private System.Nullable<short> _LxStatusNfe;
		private System.Nullable<short> _LxTipoNotaDebito;
		private string _MarcaVolumes;
		private string _MensagemErro;
		private string _NaturezaOperacao;
		private string _NfDanfeChave;
		private System.Nullable<long> _NfNumero;
		private string _NfSerie;
		private string _NomeEndereco;
		private string _NomeEndereco1;
		private string _NomeFantasiaApelidoDest;
		private string _NomeFantasiaApelidoEmiss;
		private string _NomeFantasiaApelidoFilial;
		private string _NomeFantasiaApelidoRedesp;
		private string _NomeFantasiaApelidoTransp;
		private string _NomeFilial;
		private string _NomeIntermediador;
		private string _NumeroVolumes;
		private string _ObsNotaFiscal;
		private string _ObsNotaFiscalFisco;
		private string _ObsNotaFiscalFiscoSistema;
		private string _ObsSistema;
		private System.Nullable<decimal> _PesoBrutoNota;
		private string _PlacaVeiculo;
		private System.Nullable<int> _QtdeVolumes;
		private string _RazaoSocialNomeCompletoDest;
		private string _RazaoSocialNomeCompletoEmiss;
		private string _RazaoSocialNomeCompletoFilial;
		private string _RazaoSocialNomeCompletoRedesp;
		private string _RazaoSocialNomeCompletoTransp;
		private string _SiglaDocumentoTipo;
		private string _SiglaUfEmbarque;
		private string _UfEmiss;
		private string _UfPlacaVeiculo;
		// _ValorTotalNf is nullable, while _ValorTotalProd is a plain decimal that defaults to 0.
		private System.Nullable<decimal> _ValorTotalNf;
		private decimal _ValorTotalProd;
		// There are nine Lx...Name strings, each named after an Lx field above:
		// _LxTipoObsFiscoCont and the eight Lx codes listed earlier. They are separate fields, and
		// no setter shown writes them when an Lx code changes.
		private string _lxTipoObsFiscoContName;
		private string _lxFinalidadeEmissaoNfName;
		private string _lxIndicadorFormaPgtoName;
		private string _lxIndicadorIntermediadorName;
		private string _lxIndicadorPresencaName;
		private string _lxModalidadeFreteName;
		private string _lxOrigemNfName;
		private string _lxStatusNfeName;
		private string _lxTipoNotaDebitoName;
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the 'IdNotaFiscalItemObsFiscoCont' value.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdNotaFiscalItemObsFiscoCont", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[DisplayAttribute(Name="Id Nota Fiscal Item Obs Fisco Cont", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[KeyAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT")]
		public long IdNotaFiscalItemObsFiscoCont
		{
			// Returns the backing field directly, with no validation, so a read never calls any of
			// the Raise methods.
			get
			{
				return this._IdNotaFiscalItemObsFiscoCont;
			}
			set
			{
				// For a long, != compares values. On a new instance, assigning 0 is skipped
				// entirely because the field already holds 0, so no validation or events run.
				if ((this._IdNotaFiscalItemObsFiscoCont != value))
				{
					// Validation runs before any event or assignment. If it throws, the field
					// keeps its old value and neither change call is made.
					this.ValidateProperty("IdNotaFiscalItemObsFiscoCont", value);
					// Changing is raised while the old value is still stored, so anything it
					// triggers that reads the property gets the previous key. Changed comes after
					// the store and sees the new one.
					this.RaiseDataMemberChanging("IdNotaFiscalItemObsFiscoCont");
					this._IdNotaFiscalItemObsFiscoCont = value;
					this.RaiseDataMemberChanged("IdNotaFiscalItemObsFiscoCont");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'IdNotaFiscalItemSaida' value.
		/// </summary>
		[DataMember(Name="IdNotaFiscalItemSaida", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[DisplayAttribute(Name="Id Nota Fiscal Item Saida", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
		public System.Nullable<long> IdNotaFiscalItemSaida
		{
			get
			{
				// Returns null when no link value has been loaded or set.
				return this._IdNotaFiscalItemSaida;
			}
			set
			{
				// The lifted != on Nullable<long> counts null and 5 as different and null and null
				// as equal. Clearing an already-null link is a no-op, while going from 5 to null
				// runs the full sequence.
				if ((this._IdNotaFiscalItemSaida != value))
				{
					// The value reaches ValidateProperty boxed as object, and a null link arrives
					// there as a null reference.
					this.ValidateProperty("IdNotaFiscalItemSaida", value);
					this.RaiseDataMemberChanging("IdNotaFiscalItemSaida");
					this._IdNotaFiscalItemSaida = value;
					// The property name passed to all three calls is a plain literal, so it has to
					// be kept equal to the property's own name by hand when either is renamed.
					this.RaiseDataMemberChanged("IdNotaFiscalItemSaida");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'IndicaNotaFiscalItemSaida' value.
		/// </summary>
		[DataMember(Name="IndicaNotaFiscalItemSaida", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[DisplayAttribute(Name="Indica Nota Fiscal Item Saida", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA")]
		public System.Nullable<bool> IndicaNotaFiscalItemSaida
		{
			get
			{
				return this._IndicaNotaFiscalItemSaida;
			}
			set
			{
				// With Nullable<bool>, setting false over null counts as a change, so false and
				// unset stay distinct through every setter call.
				if ((this._IndicaNotaFiscalItemSaida != value))
				{
					this.ValidateProperty("IndicaNotaFiscalItemSaida", value);
					this.RaiseDataMemberChanging("IndicaNotaFiscalItemSaida");
					this._IndicaNotaFiscalItemSaida = value;
					this.RaiseDataMemberChanged("IndicaNotaFiscalItemSaida");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'LxTipoObsFiscoCont' value.
		/// </summary>
		[DataMember(Name="LxTipoObsFiscoCont", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[DisplayAttribute(Name="Tipo Observação", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_OBS_FISCO_CONT];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT")]
		public System.Nullable<byte> LxTipoObsFiscoCont
		{
			get
			{
				return this._LxTipoObsFiscoCont;
			}
			set
			{
				// Nullable<byte> comparison: assigning 0 over null is a change, and assigning the
				// same code twice does nothing after the first time.
				if ((this._LxTipoObsFiscoCont != value))
				{
					// The setter applies no domain check of its own against
					// LX_TIPO_OBS_FISCO_CONT; any byte from 0 to 255 is passed on to
					// ValidateProperty.
					this.ValidateProperty("LxTipoObsFiscoCont", value);
					this.RaiseDataMemberChanging("LxTipoObsFiscoCont");
					this._LxTipoObsFiscoCont = value;
					this.RaiseDataMemberChanged("LxTipoObsFiscoCont");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'XCampo' value.
		/// </summary>
		[DataMember(Name="XCampo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[DisplayAttribute(Name="X Campo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(20)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO")]
		public string XCampo
		{
			get
			{
				return this._XCampo;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere, such as "ABC" over "ABC", raises nothing. Null over "" does count as
				// a change.
				if ((this._XCampo != value))
				{
					// The raw value is passed with no trimming or truncation, so a 25-character
					// string reaches ValidateProperty as is, against the declared limit of 20.
					this.ValidateProperty("XCampo", value);
					this.RaiseDataMemberChanging("XCampo");
					this._XCampo = value;
					this.RaiseDataMemberChanged("XCampo");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'XTexto' value.
		/// </summary>
		[DataMember(Name="XTexto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[DisplayAttribute(Name="X Texto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO")]
		public string XTexto
		{
			get
			{
				return this._XTexto;
			}
			set
			{
				// Same content comparison as XCampo, and it is case-sensitive: "obs" over "OBS" is
				// a change.
				if ((this._XTexto != value))
				{
					this.ValidateProperty("XTexto", value);
					this.RaiseDataMemberChanging("XTexto");
					// The store happens only after ValidateProperty returns, so if it throws for a
					// 61-character text, the current text is kept.
					this._XTexto = value;
					this.RaiseDataMemberChanged("XTexto");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'CodClassifFiscal' value.
		/// </summary>
		[DataMember(Name="CodClassifFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[DisplayAttribute(Name="Código NCM", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(20)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
		public string CodClassifFiscal
		{
			get
			{
				// Returns this instance's own field; the EdmKey path reaches the value through
				// LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.
				return this._CodClassifFiscal;
			}
			set
			{
				// Same equality and ordering rules as XCampo: a changed code is validated,
				// announced, stored, then announced again.
				if ((this._CodClassifFiscal != value))
				{
					this.ValidateProperty("CodClassifFiscal", value);
					this.RaiseDataMemberChanging("CodClassifFiscal");
					this._CodClassifFiscal = value;
					this.RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'CodClassifFiscalServ' value.
		/// </summary>
		[DataMember(Name="CodClassifFiscalServ", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[DisplayAttribute(Name="Codigo Servico", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(20)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL")]
		public string CodClassifFiscalServ
		{
			// Its DisplayAttribute sets AutoGenerateField=false, so UI that builds fields from
			// Display metadata leaves this one out, unlike CodClassifFiscal. Reading and writing
			// it still work through the same getter and setter.
			get
			{
				return this._CodClassifFiscalServ;
			}
			set
			{
				// A null code over a loaded one is a change and runs the full validate-and-notify
				// sequence; null over null does nothing.
				if ((this._CodClassifFiscalServ != value))
				{
					this.ValidateProperty("CodClassifFiscalServ", value);
					this.RaiseDataMemberChanging("CodClassifFiscalServ");
					this._CodClassifFiscalServ = value;
					// Changed is raised last, after the store, so anything it triggers reads the
					// new service code.
					this.RaiseDataMemberChanged("CodClassifFiscalServ");
				}
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
