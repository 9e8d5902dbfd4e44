/*
 * Holds one row that joins a tax line of an incoming-invoice item with fields of that item, its
 * invoice and related records, for serialization through the DataContract and XML attribute
 * mappings and for the query metadata in its attribute strings. The FilterDataKey in each
 * property's metadata gives the relation path that the value is read from. Some values come from
 * the tax line's own columns, and others come from the parent item or the tax rule. Each setter
 * shown here follows the same order: return if the value is unchanged, validate, raise the
 * changing notification, store, then raise the changed notification. The constructor runs only the
 * partial Init hook, so any setup lives in another part of the class.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using Beltaro.Data;
	/// <summary>
	/// <para type="description">Resumo - LnfNotaFiscalItemEntradaImpostoPorItem</para>
	/// </summary>
	[Beltaro.Tools.FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[]"
		+ ";ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];I"
		+ "sAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[f"
		+ "alse];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LN" 		+ "F_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM"
		+ "_ENTRADA_IMPOSTO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_E"
		+ "NTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_O"
		+ "PERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCU"
		+ "MENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FIL"
		+ "IAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOM"
		+ "ICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPAD"
		+ "OR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_"
		+ "FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#G"
		+ "EO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL"
		+ "_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIA"
		+ "L_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_"
		+ "TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMEN"
		+ "TO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUME"
		+ "NTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRAN"
		+ "SPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)"
		+ "#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FI"
		+ "SCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACA"
		+ "O_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA"
		+ "(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC"
		+ "_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPE"
		+ "CIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL"
		+ ")#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUT"
		+ "O_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#A"
		+ "TRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIB"
		+ "UTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICA"
		+ "CAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4"
		+ "_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LC"
		+ "F_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE"
		+ "_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCA"
		+ "L_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO"
		+ "_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICUL"
		+ "O)#LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS"
		+ ")#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GE"
		+ "O_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASS"
		+ "IF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINAL"
		+ "IDADE)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO1(LCF_R"
		+ "EGIME_TRIBUTARIO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_"
		+ "S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPO"
		+ "STO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOST"
		+ "O_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGA"
		+ "L(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_COD_ESPECIFICA"
		+ "DOR_ST1(LCF_COD_ESPECIFICADOR_ST)#LCF_RT_CLASSIFICACAO_TRIBUTARIA(LCF_RT_CLASSIFICACAO_T"
		+ "RIBUTARIA)#LCF_RT_CREDITO_PRESUMIDO(LCF_RT_CREDITO_PRESUMIDO)#LCF_IMPOSTO_REGRA_LOCAL_LI"
		+ "STA(LCF_IMPOSTO_REGRA_LOCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA(LNF_NOTA_F"
		+ "ISCAL_ITEM_ENTRADA_IMPOSTO_ORIG)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQ"
		+ "ueryable[true]")]
	[DataContract(Name = "LnfNotaFiscalItemEntradaImpostoPorItem", IsReference = false)]
	[Serializable]
	public partial class LnfNotaFiscalItemEntradaImpostoPorItemParentComposition : Beltaro.Data.Entity {
		#region private fields
		
		// Backing fields, one per property, read and written only through the property accessors.
		// Until a setter or Init assigns them, they hold the type defaults: 0 for decimal and
		// integer types, false for bool, and null for strings and nullable types.
		decimal _AliquotaImposto;
		string _CodClassTrib;
		int? _CodCreditoPresumido;
		string _CodItemFiscal;
		string _CodSituacaoTributaria;
		string _CodSituacaoTributariaNF;
		string _DescImposto;
		string _DescImpostoRegra;
		string _DescItemFiscal;
		// _IdImposto is a non-nullable short and reads 0 until set, while _IdImpostoCst is
		// nullable and can stay null when no CST is linked. Code that reads them should not treat
		// 0 and null the same way.
		short _IdImposto;
		short? _IdImpostoCst;
		// The parent item id is a long while this tax line's own id below is an int. Copying
		// values between the two kinds of id must keep these widths in mind.
		long _IdNotaFiscalItemEntrada;
		int _IdNotaFiscalItemEntradaImposto;
		long? _IdRegra;
		bool _IndicaImpostoAgregado;
		decimal? _PorcReducaoAliquota;
		decimal _ValorBaseImposto;
		decimal _ValorImposto;
		string _CodClassifFiscal;
		string _CodOrigemMercadoria;
		string _DescClassifFiscal;
		string _DescFinalidadeItem;
		string _DescOperacaoFinalidade;
		string _DescOrigemMercadoria;
		string _Gtin;
		short? _IdClassifFiscal;
		short? _IdFinalidadeItem;
		int? _IdItemFiscal;
		// The invoice-level id is non-nullable (0 until set), unlike most of the related ids
		// around it, which are nullable.
		long _IdNotaFiscalEntrada;
		int? _IdOperacaoFinalidade;
		byte? _IdOrigemMercadoria;
		short? _IdUnidadeMedida;
		bool _IndicaTotalNf;
		string _NomeUnidade;
		string _NumeroPedido;
		string _NumeroPedidoItem;
		string _ObsNotaFiscalItem;
		decimal? _PesoBruto;
		decimal? _PesoLiquido;
		decimal _QtdeItem;
		decimal? _ValorAcrescimoItem;
		decimal? _ValorDescontoItem;
		decimal? _ValorDespesa;
		decimal? _ValorFrete;
		decimal? _ValorImpostoAgregado;
		decimal? _ValorImpostoApuracao;
		decimal? _ValorItem;
		decimal? _ValorSeguro;
		decimal _ValorUnitarioItem;
		string _CfopSaidaRecebimento;
		string _CodCfop;
		short? _IdCfop;
		bool _Selecionado;
		bool _IndicaConsumoFinal;
		decimal _ValorItemOriginal;
		int? _ItemSequencia;
		int? _ExIdItemFiscal;
		int? _IdCest;
		string _DescCest;
		string _CodCest;
		string _RefFornecedor;
		string _DescRefFornecedor;
		string _NumeroSerie;
		bool _IndicaProdutivo;
		bool _IndicaUnicoSKUProdutivo;
		decimal? _ValorTotal;
		decimal? _ValorAcrescimoNf;
		decimal? _ValorDescontoNf;
		string _CodigoBeneficioFiscalUf;
		string _CnpjCpfDest;
		string _CnpjCpfEmiss;
		string _CnpjCpfTransp;
		string _CnpjDestinatario;
		string _CnpjEmissor;
		string _CnpjFilial;
		string _CodigoCondPagto;
		string _CodigoFilial;
		string _CodigoPfjDestinatario;
		string _CodigoPfjEmiss;
		string _CodigoPfjTransp;
		string _CodigoTransportadora;
		string _CodModeloFiscal;
		string _CodSerie;
		string _CodSkuAdd;
		DateTime? _DataEmissao;
		DateTime? _DataEntradaSaida;
		DateTime? _DataFiscal;
		DateTime? _DataHoraAutorizacaoNfe;
		DateTime? _DataPrevEntrega;
		string _DescCondicaoPgto;
		string _DescDocumentoTipo;
		string _DescFinalidade;
		string _DescModeloFiscal;
		string _DescOperacao;
		bool _FinanceiroGerado;
		int? _IdCondicaoPagamento;
		int? _IdDocSerie;
		short _IdDocumentoTipo;
		int _IdFilialPfj;
		short? _IdFinalidade;
		short? _IdIndicadorFiscalPfjDestinatario;
		short? _IdIndicadorFiscalPfjEmissor;
		short? _IdIndicadorFiscalPfjFilial;
		int? _IdMatrizContabil;
		int? _IdModeloFiscal;
		int? _IdMunicipioDestinatario;
		int? _IdMunicipioEmissor;
		int? _IdMunicipioFilial;
		long? _IdNotaFiscalEntradaCompl;
		long? _IdNotaFiscalEntradaRateio;
		short? _IdOperacao;
		short? _IdPaisDestinatario;
		short? _IdPaisEmissor;
		short? _IdPaisFilial;
		int? _IdPfjDest;
		int? _IdPfjEmiss;
		short? _IdRegimeTributarioDestinatario;
		short? _IdRegimeTributarioEmissor;
		short? _IdRegimeTributarioFilial;
		int? _IdTransportadora;
		short? _IdUfDestinatario;
		short? _IdUfEmissor;
		short? _IdUfFilial;
		bool? _IndicaComplementar;
		bool? _IndicaFinanceiro;
		bool? _IndicaItemFiscal;
		bool _IndicaNfIntegrada;
		bool _IndicaNfPropria;
		bool _IndicaProcessaNota;
		bool? _IndicaProduto;
		string _InscrEstadualTransp;
		string _LogradouroTransp;
		short? _LxFinalidadeEmissaoNf;
		short? _LxIndicadorFormaPgto;
		short _LxIndicadorPresenca;
		byte _LxModalidadeFrete;
		short? _LxOrigemNf;
		short? _LxStatusNfe;
		byte? _LxStatusRecebimento;
		string _MensagemErro;
		string _MunicipioTransp;
		string _NaturezaOperacao;
		string _NfDanfeChave;
		long? _NfNumero;
		string _NfSerie;
		string _NomeFantasiaApelidoDest;
		string _NomeFantasiaApelidoEmiss;
		string _NomeFantasiaApelidoTransp;
		string _NomeFantasiaFilial;
		string _NomeFilial;
		int? _NrAvisoRecebto;
		string _NumeroTransp;
		string _ObsNotaFiscal;
		string _ObsNotaFiscalFisco;
		string _ObsNotaFiscalFiscoSistema;
		string _ObsSistema;
		string _RazaoSocialNomeCompletoDest;
		string _RazaoSocialNomeCompletoEmiss;
		string _RazaoSocialNomeCompletoFilial;
		string _RazaoSocialNomeCompletoTransp;
		string _SiglaDocumentoTipo;
		string _UfEmiss;
		string _UfTransp;
		decimal? _ValorTotalNf;
		decimal _ValorTotalProduto;
		short? _LxTipoNotaCredito;
		// These name strings share a stem with the Lx fields above but are separate fields.
		// Setting an Lx code in this class does not update the matching name, so both need to be
		// set when either changes.
		string _lxFinalidadeEmissaoNfName;
		string _lxIndicadorFormaPgtoName;
		string _lxIndicadorPresencaName;
		string _lxModalidadeFreteName;
		string _lxOrigemNfName;
		string _lxStatusNfeName;
		string _lxStatusRecebimentoName;
		string _lxTipoNotaCreditoName;
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Método de inicialização da classe
		/// </summary>
		partial void Init();
		
		/// <summary>
		/// default constructor
		/// </summary>
		public LnfNotaFiscalItemEntradaImpostoPorItemParentComposition() {
			// Init is a partial method. If no part of the class gives it a body, this call does
			// nothing. It runs before any property is assigned, so the fields still hold their
			// defaults when it executes.
			this.Init();
		}
		
		#endregion
		
		#region public properties
		
		// This is the only property here marked IsRequired=true, so DataContract deserialization
		// of this type fails when AliquotaImposto is missing from the payload.
		// EmitDefaultValue=true means 0 is still written out. The metadata asks for five decimals
		// (N5), so 18 displays as 18.00000, and FilterDataKey maps it straight to the tax line's
		// own ALIQUOTA_IMPOSTO column.
		[DataMember(IsRequired=true, Name="AliquotaImposto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Description="", Name="Alíquota", Order=1, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[FunctionalPointAttribute("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull["
		+ "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString["
		+ "N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec"
		+ "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fil"
		+ "terDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO")]
		public decimal AliquotaImposto {
			// Returns the stored field as is. No computation or lazy load happens on read.
			get {
				return _AliquotaImposto;
			}
			set {
				// The equality check makes repeated assignments of the same value silent. For
				// example, setting 18 when 18 is already stored skips validation and both
				// notifications.
				if (_AliquotaImposto != value) {
					// Validation runs before any notification and before the store. If
					// ValidateProperty throws on a value, the field and any listeners are left as
					// they were.
					ValidateProperty("AliquotaImposto", value);
					// Changing is raised while the old value is still stored and Changed after the
					// new one is stored, so handlers see the old value on the first event and the
					// new value on the second. Reordering these lines would break that contract.
					RaiseDataMemberChanging("AliquotaImposto");
					_AliquotaImposto = value;
					RaiseDataMemberChanged("AliquotaImposto");
				}
			}
		}

		// The filter key reaches this code through the tax rule (LCF_IMPOSTO_REGRA) and then its
		// tributary classification. When building queries, it comes from the rule record, not from
		// a column of the tax line. The length limit of 10 comes from BeltaroStringLength, and the
		// lookup metadata binds it to the LookUpLcfRtClassificacaoTributaria query.
		[DataMember(Name="CodClassTrib", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[Editable(true)]
		[Display(Description="", Name="Cod. Class. Tributária", Order=1, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull["
		+ "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]"
		+ ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla"
		+ "ss[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[Loo"
		+ "kUpLcfRtClassificacaoTributaria];LookUpTitle[Seleção de (Cod. Class. Tributária)];Loo"
		+ "kUpQuery[executeLookUpLcfRtClassificacaoTributaria];LookUpFinalize[finalizeLookUpLcfR"
		+ "tClassificacaoTributaria];LookUpDisplayColumns[{\"CodClassTrib\" : \"Cod Class Trib\"}];L"
		+ "ookUpColumns[{\"CodClassTrib\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"
		+ ".LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="string#CodClassTrib#false##100##Cod Class Trib#0#true##::LookUpLcfRtClassificacaoTribu"
		+ "taria##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#"
		+ "IQueryable###true#false", IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CL"
		+ "ASS_TRIB")]
		public string CodClassTrib {
			// Reads the stored code as is. Unlike the rate above, this member is not IsRequired,
			// so a payload without it leaves the field at null.
			get {
				return _CodClassTrib;
			}
			set {
				// The != test on strings compares by value, ordinally. Null and the empty string
				// count as different, so replacing null with "" runs validation and raises both
				// notifications.
				if (_CodClassTrib != value) {
					ValidateProperty("CodClassTrib", value);
					RaiseDataMemberChanging("CodClassTrib");
					_CodClassTrib = value;
					RaiseDataMemberChanged("CodClassTrib");
				}
			}
		}

		// A nullable int read from the credit rule linked through the tax rule (see its
		// FilterDataKey). Null means no presumed-credit code, which is distinct from 0. The lookup
		// metadata binds it to the LookUpLcfRtCreditoPresumido query with the matching execute and
		// finalize names.
		[DataMember(Name="CodCreditoPresumido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Description="", Name="Cod. Crédito Presumido", Order=3, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull["
		+ "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]"
		+ ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla"
		+ "ss[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpN"
		+ "ame[LookUpLcfRtCreditoPresumido];LookUpTitle[Seleção de (Cod. Crédito Presumido)];Loo"
		+ "kUpQuery[executeLookUpLcfRtCreditoPresumido];LookUpFinalize[finalizeLookUpLcfRtCredit"
		+ "oPresumido];LookUpDisplayColumns[{\"CodCreditoPresumido\" : \"Cod Credito Presumido\"}];Loo"
		+ "kUpColumns[{\"CodCreditoPresumido\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IM"
		+ "POSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="System.Nullable<int>#CodCreditoPresumido#false##0##Cod Credito Presumido#0#true"
		+ "##::LookUpLcfRtCreditoPresumido##false#false##LCF_RT_CREDITO_PRESUMIDO#Beltaro.Adm.NF.BV"
		+ ".NotaFiscalEntrada#IQueryable###true#false", IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO")]
		public int? CodCreditoPresumido {
			get {
				return _CodCreditoPresumido;
			}
			set {
				// Lifted nullable comparison: null to null counts as unchanged, but null to 0 or 0
				// to null counts as a change and runs the full validate-and-notify sequence.
				if (_CodCreditoPresumido != value) {
					ValidateProperty("CodCreditoPresumido", value);
					RaiseDataMemberChanging("CodCreditoPresumido");
					_CodCreditoPresumido = value;
					RaiseDataMemberChanged("CodCreditoPresumido");
				}
			}
		}

		// The value is reached through the parent item
		// (LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL) rather than a column of the tax line. It
		// is limited to 60 characters by BeltaroStringLength, and its metadata marks it editable
		// and nullable.
		[DataMember(Name="CodItemFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Editable(true)]
		[Display(Description="", Name="Código do Item Fiscal", Order=2, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull["
		+ "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];"
		+ "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla"
		+ "ss[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDat"
		+ "aKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMe"
		+ "asure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
		public string CodItemFiscal {
			get {
				return _CodItemFiscal;
			}
			set {
				// As with the other string properties, an equal string skips the notifications, so
				// rebinding the same item code produces no change events.
				if (_CodItemFiscal != value) {
					ValidateProperty("CodItemFiscal", value);
					RaiseDataMemberChanging("CodItemFiscal");
					_CodItemFiscal = value;
					RaiseDataMemberChanged("CodItemFiscal");
				}
			}
		}

		// This is the situation code taken from the CST record of the tax rule (path
		// LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST). Its display name marks it as the rule's code, and it
		// is limited to 5 characters. It is kept apart from CodSituacaoTributariaNF below, so the
		// rule's code and the code recorded on the tax line can differ.
		[DataMember(Name="CodSituacaoTributaria", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(5)]
		[Editable(true)]
		[Display(Description="", Name="Cod. Sit. Tributária Regra", Order=1, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[FunctionalPointAttribute("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull["
		+ "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]"
		+ ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla"
		+ "ss[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_N"
		+ "OTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsM"
		+ "easure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
		public string CodSituacaoTributaria {
			get {
				return _CodSituacaoTributaria;
			}
			set {
				// Setting this rule-derived code does not touch CodSituacaoTributariaNF. Each of
				// the two properties notifies only under its own name.
				if (_CodSituacaoTributaria != value) {
					ValidateProperty("CodSituacaoTributaria", value);
					RaiseDataMemberChanging("CodSituacaoTributaria");
					_CodSituacaoTributaria = value;
					RaiseDataMemberChanged("CodSituacaoTributaria");
				}
			}
		}

		// This is the situation code stored on the tax line itself (the COD_SITUACAO_TRIBUTARIA
		// column of LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO), also limited to 5 characters. Filters
		// on this member hit the line's column, while filters on CodSituacaoTributaria go through
		// the rule.
		[DataMember(Name="CodSituacaoTributariaNF", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(5)]
		[Editable(true)]
		[Display(Description="", Name="Cod. Sit. Tributária", Order=2, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[FunctionalPointAttribute("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull["
		+ "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]"
		+ ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla"
		+ "ss[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_N"
		+ "OTA_FISCAL_ITEM_ENTRADA_IMPOSTO.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.COD_SITUACAO_TRIBUTARIA")]
		public string CodSituacaoTributariaNF {
			get {
				return _CodSituacaoTributariaNF;
			}
			set {
				// Follows the same guard as the other setters. Changing this value raises events
				// named CodSituacaoTributariaNF, so handlers keyed on CodSituacaoTributaria will
				// not see it.
				if (_CodSituacaoTributariaNF != value) {
					ValidateProperty("CodSituacaoTributariaNF", value);
					RaiseDataMemberChanging("CodSituacaoTributariaNF");
					_CodSituacaoTributariaNF = value;
					RaiseDataMemberChanged("CodSituacaoTributariaNF");
				}
			}
		}
		#endregion
	}
}
