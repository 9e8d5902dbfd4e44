/*
 * Holds one romaneio item row, together with columns of its parent romaneio, as a serializable
 * data entity whose properties keep their values in private backing fields. Each property setter
 * follows the same path: it does nothing when the new value equals the stored one. Otherwise it
 * calls ValidateProperty from the Entity base, raises RaiseDataMemberChanging, stores the value
 * and then raises RaiseDataMemberChanged. Attributes on the class and on each property carry the
 * metadata for data contracts, XML, display and lookups, and none of it is read by the class's own
 * code.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

	#region Classes
	// The FunctionalPoint string is a semicolon-separated list of Key[value] settings.
	// TemporaryKeyName names IdStkRomaneioItem. Entities pairs each table with the property that
	// holds its key, for example STK_DEPOSITO:IdStkDeposito. EdmEntityName and EdmParentEntityName
	// place STK_ROMANEIO_ITEM under STK_ROMANEIO. EntityRelations lists alias(table) pairs
	// separated by '#', and one table can appear under several aliases, such as STK_CUSTO and
	// CUSTO_ANTERIOR. The data contract name is StkRomaneioItem rather than the class name, so
	// serialized payloads use that name. IsReference = false writes the object by value, so a
	// shared instance is written again at each reference.
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
	[DataContractAttribute(IsReference = false, Name = "StkRomaneioItem")]
	public partial class StkRomaneioItemParentComposition : Entity {
		#region Fields
		// None of these backing fields has an initializer. A new instance therefore starts with
		// null for strings and nullable types, 0 for int, long, short and decimal, false for bool
		// and DateTime.MinValue for DateTime, until a setter or deserialization assigns them.
		// Writing a field directly skips the validation and both change notifications that the
		// property setters perform.
		private string _CodDeposito;
		private string _CodSku;
		private string _CodStkLote;
		private decimal? _CustoGerencial;
		private decimal? _CustoMedio;
		private decimal? _CustoUltimaEntrada;
		private string _DescDeposito;
		private string _DescLocalizacao;
		private string _DescSku;
		private string _DescStkLote;
		private int? _IdGalralioPedido;
		private int? _IdGalralioPedidoItem;
		// IdSku, IdStkDeposito, IdStkRomaneio and IdStkRomaneioItem are non-nullable, so an unset
		// key reads as 0 rather than null. Related keys such as IdStkLote and IdStkLocalizacao are
		// nullable and can be absent.
		private int _IdSku;
		private long? _IdStkCusto;
		private int _IdStkDeposito;
		private int? _IdStkLocalizacao;
		private int? _IdStkLote;
		private long _IdStkRomaneio;
		private long _IdStkRomaneioItem;
		private long? _IdStkRomaneioItemDetalhe;
		// These flags are plain bool and cannot express "not known". The later
		// IndicaConsumoFinalNF and IndicaRomaneioSimbolico are bool? and can be null.
		private bool _IndicaConsumoFinal;
		private bool _IndicaNumeroSerie;
		// The Lx-prefixed fields hold numeric codes typed as int, short or byte. The _lx...Name
		// fields at the end of the list are separate strings, and no setter in this class derives
		// one from the other.
		private int _LxFatorStkMovQtde;
		private int _LxFatorStkMovValor;
		private int? _NumeroPedido;
		private string _NumeroSerie;
		private decimal? _PrecoUnitario;
		private decimal _QtdeRomaneioItem;
		private decimal? _QtdeRomaneioItemRetornado;
		private decimal? _ValorAcrescimoItem;
		private decimal? _ValorCompoeMedio;
		private decimal? _ValorDescontoItem;
		private decimal? _ValorRomaneioItem;
		private string _Bairro;
		private string _Cep;
		private string _CnpjCpf;
		private string _CnpjCpfEmissor;
		private string _CodigoCondPagto;
		private string _CodigoFilial;
		private string _CodigoPfj;
		private string _CodLoja;
		private string _CodSkuAdd;
		private string _CodTabelaPreco;
		private string _Complemento;
		// DataRomaneio and DataStkMov are non-nullable DateTime. DataEmissaoNF and DataPrevEntrega
		// are DateTime? and stay null when no value was set.
		private DateTime? _DataEmissaoNF;
		private DateTime? _DataPrevEntrega;
		private DateTime _DataRomaneio;
		private DateTime _DataStkMov;
		private string _DddFixo;
		private string _DescCondicaoPgto;
		private string _DescDocumentoTipo;
		private string _DescGrupoEconomico;
		private string _DescLoja;
		private string _DescMunicipio;
		private string _DescOperacaoFinalidade;
		private string _DescPais;
		private string _DescTabelaPreco;
		private string _DescUf;
		private long? _DigitacaoQtde;
		private string _DigitacaoSKU;
		private string _EmissorBairro;
		private string _EmissorCep;
		private string _EmissorComplemento;
		private string _EmissorDddFixo;
		private string _EmissorDescMunicipio;
		private string _EmissorDescPais;
		private string _EmissorDescUf;
		private string _EmissorFoneFixo;
		private int? _EmissorIdMunicipio;
		private short? _EmissorIdPais;
		private short? _EmissorIdUf;
		private string _EmissorLogradouro;
		private string _EmissorNumero;
		private string _EspecieVolumes;
		private int? _ExIdMvdDocumentoSerieFilial;
		private long? _ExIdNotaFiscalEntrada;
		private long? _ExIdNotaFiscalSaida;
		private string _FoneFixo;
		private int? _IdBandeiraRede;
		private int? _IdCondicaoPagamento;
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private int _IdGpecon;
		private int? _IdLjvCanalVenda;
		private int? _IdLoja;
		private int? _IdMunicipio;
		private short _IdOperacao;
		private int _IdOperacaoFinalidade;
		private short? _IdPais;
		private int? _IdPfj;
		private long? _IdStkRomaneioNF;
		private long? _IdStkRomaneioOrigem;
		private long? _IdStkRomaneioSaida;
		private int? _IdTabPreco;
		private short? _IdUf;
		private bool? _IndicaConsumoFinalNF;
		private bool _IndicaFinanceiro;
		private bool _IndicaRelacionaNotasAutomaticamente;
		private bool? _IndicaRomaneioSimbolico;
		private string _Logradouro;
		private short? _LxIndicadorPresenca;
		private byte? _LxModalidadeFrete;
		private int _LxStatusDocumento;
		private short? _LxStatusNfe;
		private int _LxStatusRomaneio;
		private byte? _LxTipoEmissao;
		private string _MarcaVolumes;
		private string _MensagemErro;
		private string _NaturezaOperacao;
		private string _NfDanfeChave;
		private long? _NfNumero;
		private long? _NfNumeroNotaRelacionar;
		private string _NfSerie;
		private string _NfSerieNotaRelacionar;
		private string _NomeFilial;
		private string _NrAvisoRecebto;
		private string _Numero;
		private int _NumeroRomaneio;
		private int? _NumeroRomaneioOrigem;
		private string _NumeroVolumes;
		private string _ObsNotaFiscal;
		private string _PlacaVeiculo;
		private int? _QtdeVolumes;
		private string _RazaoSocialNomeCompleto;
		private string _SiglaDocumentoTipo;
		private string _UfPlacaVeiculo;
		private decimal? _ValorAcrescimoNf;
		private decimal? _ValorDescontoNf;
		private decimal? _ValorDespesa;
		private decimal? _ValorFrete;
		private decimal? _ValorSeguro;
		private string _lxFatorStkMovQtdeName;
		private string _lxFatorStkMovValorName;
		private string _lxIndicadorPresencaName;
		private string _lxModalidadeFreteName;
		private string _lxStatusDocumentoName;
		private string _lxStatusNfeName;
		private string _lxStatusRomaneioName;
		private string _lxTipoEmissaoName;
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the value of the CodDeposito property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodDeposito")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6), XmlAttribute]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##60##Código do Depósito#0#true##::LookUpStkDeposito##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdLoja[IdLoja]##true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDeposito {
			// Returns the stored field with no lookup. Because DataMember has IsRequired = true,
			// DataContractSerializer throws during deserialization when the CodDeposito element is
			// missing from the payload. The metadata caps the value at 6 characters
			// (BeltaroStringLength(6), Precision[6:0]) and binds it to LookUpStkDeposito. In that
			// lookup, CodDeposito and DescDeposito are flagged true and IdStkDeposito false.
			get { return this._CodDeposito; }
			set {
				// String != compares contents ordinally, so assigning an equal string from another
				// instance changes nothing and raises no events. Null and "" count as different,
				// so switching between them runs the full path.
				if (this._CodDeposito != value) {
					// Validation runs before any notification or assignment, so if
					// ValidateProperty throws, the field keeps its old value and neither event is
					// raised. DataContractSerializer and XmlSerializer both assign through this
					// setter, so the same validation also runs while a payload is being read.
					this.ValidateProperty("CodDeposito", value);
					// Changing is raised while the field still holds the old value, so a handler
					// that reads CodDeposito at this point sees the previous code.
					this.RaiseDataMemberChanging("CodDeposito");
					this._CodDeposito = value;
					// Changed is raised only after the store, so handlers that read the property
					// get the new value. Moving it above the assignment would hand them the old
					// value.
					this.RaiseDataMemberChanged("CodDeposito");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the CodSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodSku")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Cód. Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25), XmlAttribute]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Cód. Produto)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"IndicaNumeroSerie\" : \"Indica Numero Serie\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"NomeUnidade\" : \"Unidade\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IndicaNumeroSerie\" : false, \"CodClassifFiscal\" : false, \"DescClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"NomeUnidade\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##25:0##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		public string CodSku {
			// CodSku is also required by the data contract and is capped at 25 characters. Its
			// lookup LookUpPrdSkuProduto flags CodSku, DescSku and NomeUnidade true. It flags the
			// rest false, including IdSku, IndicaNumeroSerie and the fiscal classification
			// columns.
			get { return this._CodSku; }
			set {
				// This is the same equality guard as CodDeposito, so the steps below run only for
				// a real change. For example, "A1" to "A2" runs them and "A1" to "A1" does not.
				if (this._CodSku != value) {
					// The order is validation, then Changing, then the store, then Changed. Any
					// edited setter should keep this order so that validation and handlers see
					// consistent old and new values.
					this.ValidateProperty("CodSku", value);
					this.RaiseDataMemberChanging("CodSku");
					this._CodSku = value;
					this.RaiseDataMemberChanged("CodSku");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the CodStkLote property.
		/// </summary>
		[DataMember(Name = "CodStkLote")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Cód. Lote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10), XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Cód. Lote)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{\"CodStkLote\" : \"Cod Stk Lote\", \"DescLocalizacao\" : \"Desc Localizacao\", \"DescStkLote\" : \"Desc Stk Lote\", \"IdStkLocalizacao\" : \"Id Stk Localizacao\", \"IdStkLote\" : \"Id Stk Lote\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"IdStkRomaneioItemDetalhe\" : \"Id Stk Romaneio Item\", \"NumeroSerie\" : \"Numero Serie\"}];LookUpColumns[{\"CodStkLote\" : true, \"DescLocalizacao\" : true, \"DescStkLote\" : true, \"IdStkLocalizacao\" : true, \"IdStkLote\" : true, \"IdStkRomaneioItem\" : true, \"IdStkRomaneioItemDetalhe\" : true, \"NumeroSerie\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodStkLote#false##10:0##Cod Stk Lote#0#true##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE")]
		public string CodStkLote {
			// CodStkLote is not required by the data contract, so a payload without it leaves the
			// field null. Its metadata reads IsEditable[false] and IsNull[true] alongside
			// EditableAttribute(true). The setter itself performs no editability check and accepts
			// any value that passes ValidateProperty. As its FilterDataKey shows, the lookup
			// LookUpStkRomaneioDetalheLista reaches STK_LOTE through the item's detail list.
			get { return this._CodStkLote; }
			set {
				// BeltaroStringLength(10) caps the value at 10 characters, and the guard skips
				// assignments of equal text.
				if (this._CodStkLote != value) {
					this.ValidateProperty("CodStkLote", value);
					this.RaiseDataMemberChanging("CodStkLote");
					this._CodStkLote = value;
					this.RaiseDataMemberChanged("CodStkLote");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the CustoGerencial property.
		/// </summary>
		[DataMember(Name = "CustoGerencial")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Custo Gerencial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Gerencial)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Ultima Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#CustoGerencial#false##15:2##Custo Gerencial#0#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL")]
		public decimal? CustoGerencial {
			// CustoGerencial is decimal?, so null means no value. Its metadata gives
			// Precision[15:2] and DataFormatString N2; for example, 1234.5 displays as 1,234.50
			// under a culture with comma grouping and a dot decimal separator. It names the same
			// LookUpStkCusto, LookUpQuery and LookUpFinalize as CustoMedio. Those lookup columns
			// also include CustoUltimaEntrada and IdStkCusto.
			get { return this._CustoGerencial; }
			set {
				// The lifted != treats two nulls as equal and treats null against any number as
				// different. Decimal equality ignores scale, so assigning 10.00m over 10.0m counts
				// as no change: the stored value keeps scale 1 and no events fire.
				if (this._CustoGerencial != value) {
					this.ValidateProperty("CustoGerencial", value);
					this.RaiseDataMemberChanging("CustoGerencial");
					this._CustoGerencial = value;
					this.RaiseDataMemberChanged("CustoGerencial");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the CustoMedio property.
		/// </summary>
		[DataMember(Name = "CustoMedio")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Custo Médio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Médio)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Medio\", \"CustoUltimaEntrada\" : \"Custo Ultima Entrada\", \"IdStkCusto\" : \"Id Stk Custo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : true}];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#CustoMedio#false##15:2##Custo Medio#1#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
		public decimal? CustoMedio {
			// CustoMedio follows CustoGerencial, with Display Order 2 and FilterDataKey
			// STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO. Its lookup, query and finalize names match
			// those of CustoGerencial.
			get { return this._CustoMedio; }
			set {
				// As with CustoGerencial, null to null and 5.0m to 5.00m are no-ops. Null to 0m is
				// a change, so it runs validation and both events.
				if (this._CustoMedio != value) {
					this.ValidateProperty("CustoMedio", value);
					this.RaiseDataMemberChanging("CustoMedio");
					this._CustoMedio = value;
					// Raised after the store, so handlers see the new value. No other property,
					// such as CustoGerencial, is recalculated here.
					this.RaiseDataMemberChanged("CustoMedio");
				}
			}
		}
		#endregion
	}
	#endregion
}
