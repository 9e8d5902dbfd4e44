/*
 * Holds one purchase-order item line as a change-tracked entity, exposed to DataContract and XML
 * serialization through its public properties. Private fields hold the row's state. Each property
 * setter runs one fixed sequence: skip when the value is unchanged, validate, announce the coming
 * change, store, then announce the completed change. Attributes on each property carry its column
 * width, nullability, display label, lookup wiring and filter key. Changing layout or lookups
 * therefore means editing attributes, not setter code.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	
	// Entity for one item line of a purchase order. The data contract name "GalralioPedidoItem" is the
	// name on the wire, so renaming the class leaves serialized clients unaffected, but changing
	// Name breaks them. The FunctionalPoint metadata binds this type to the GALRALIO_PEDIDO_ITEM table
	// under parent GALRALIO_PEDIDO and keys new rows by IdGalralioPedidoItem.
	[FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|GALRALIO_PEDIDO_STATUS:IdPedidoStatus|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.GALRALIO_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_ITEM(STK_ROMANEIO_ITEM)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
	[DataContract(Name="GalralioPedidoItem", IsReference=false)]
	[Serializable]
	public partial class GalralioPedidoItemParentComposition : Beltaro.Data.Entity
	{
		// Backing fields for the item's columns and for the columns its lookups fill. Where a
		// property wraps one of these fields, writing the field directly skips ValidateProperty
		// and both change notifications. Bound views and change tracking would then miss the new
		// value.
		private string _CodDeposito;
		private string _CodigoCondPagto;
		private string _CodSku;
		// DateTime is a value type, so these dates start at DateTime.MinValue rather than null.
		// The DateTime.Now default named in their property metadata is not an initializer on the
		// fields themselves.
		private DateTime _DataEntregaLimite;
		private DateTime _DataEntregaOriginal;
		private DateTime _DataEntregaPrevista;
		// Desc* strings are descriptions that come back from lookups next to their codes. Like
		// every reference-type field here, they read null until something assigns them.
		private string _DescCondicaoPgto;
		private string _DescDeposito;
		private string _DescSku;
		private string _DescStatus;
		// The nullable ids let an item exist with no payment condition or deposit chosen, matching
		// IsNull[true] on CodigoCondPagto and CodDeposito. _IdSku is a plain int, like the
		// required CodSku, and reads 0 until a product is picked.
		private int? _IdCondicaoPagamento;
		private int _IdGalralioPedido;
		private int _IdGalralioPedidoItem;
		private int _IdOperacaoFinalidade;
		private int _IdPedidoStatus;
		private int _IdSku;
		private int? _IdStkDeposito;
		private bool _InativoStatus;
		private int _LxStatusGalralioPedido;
		private int _NumeroPedido;
		private string _NumItemFornecedor;
		// Money and quantity values use decimal, which stores base-10 digits exactly, so 0.1 + 0.2
		// gives 0.3 with no binary rounding. The nullable ones tell a value never entered (null)
		// apart from an entered 0, while the plain decimals read 0 either way.
		private decimal? _PorcAcrescimoItem;
		private decimal? _PorcDescontoItem;
		private decimal _PrecoUnitarioBruto;
		private decimal _QtdeAlterar;
		private decimal _QtdeCancelada;
		private decimal _QtdeEntregar;
		private decimal? _QtdeMinCompra;
		private decimal _QtdePedido;
		private decimal? _RateioAcrescimoPedido;
		private decimal? _RateioDescontoPedido;
		private decimal? _RateioOutrasDespesas;
		private bool _SolicitarCancelamento;
		private decimal? _ValorAcrescimoItem;
		private decimal? _ValorDescontoItem;
		private decimal _ValorPedidoBruto;
		private decimal _ValorPedidoLiquido;
		
		private string _DescOperacaoFinalidade;
		private decimal? _QtdeMultiploCompra;
		
		private bool _AplicarStatusItens;
		private string _CodigoFilial;
		private string _CodigoFornecedor;
		private string _CodLoja;
		private string _CodTabelaPreco;
		private decimal? _CriticasQtdInseridos;
		private decimal? _CriticasQtdProblemas;
		private decimal? _CriticasQtdTotal;
		private DateTime? _DataConfirmacao;
		private DateTime _DataDigitacao;
		private DateTime _DataEmissao;
		private string _DescBandeiraRede;
		private string _DescDocumentoTipo;
		private string _DescGrupoEconomico;
		private string _DescLoja;
		private string _DescTabelaPreco;
		private DateTime? _DigitacaoData;
		private decimal _DigitacaoQtd;
		private string _DigitacaoSKU;
		private decimal? _HistoricoCompras;
		private DateTime? _HistoricoDataFinal;
		private DateTime? _HistoricoDataInicial;
		private decimal? _HistoricoDevolucoes;
		private decimal? _HistoricoEmbalagem;
		private decimal? _HistoricoEstoqueAtual;
		private int? _HistoricoIdSku;
		private decimal? _HistoricoMultiplo;
		private decimal? _HistoricoPendente;
		private decimal? _HistoricoVendas;
		private int? _IdBandeiraRede;
		// _IdDocumentoTipo is a short and the two Lx fields below are bytes, so they cannot hold
		// values above 32767 or 255. Casting a larger int in an unchecked context wraps silently:
		// (byte)256 stores 0.
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private int _IdFornecedor;
		private int _IdGpecon;
		private int? _IdLjvCanalVenda;
		private int? _IdLoja;
		private int? _IdTabPreco;
		private bool? _Inativo;
		private byte _LxModalidadeFrete;
		private byte _LxTipoOperacao;
		private string _NomeFilial;
		private string _NomeFornecedor;
		private string _NumPedidoFornecedor;
		private string _Obs;
		private bool _PedidoPendente;
		private decimal? _PorcAcrescimoPedido;
		private decimal? _PorcDescontoPedido;
		private decimal? _QtdeLiquido;
		private decimal _QtdeTotalCancelada;
		private decimal _QtdeTotalCancelar;
		private decimal _QtdeTotalEntregar;
		private decimal _QtdeTotalPedido;
		private string _SiglaDocumentoTipo;
		private decimal? _ValorAcrescimoPedido;
		private decimal? _ValorDescontoPedido;
		private decimal? _ValorDespesa;
		private decimal _ValorEntregarTotal;
		private decimal? _ValorFrete;
		private decimal? _ValorLiquido;
		private decimal _ValorOriginalTotal;
		private decimal? _ValorSeguro;
		private decimal _ValorTotalCancelado;
		private decimal _ValorTotalCancelar;
		
		private bool _ErroEnsemble;
		private int _Linha;
		private bool _Remanejamento;
		private string _PedidoNeogrid;
		// These text fields pair with the numeric _LxStatusGalralioPedido, _LxModalidadeFrete and
		// _LxTipoOperacao of the same stem. Each pair is two independent fields, so storing a
		// number does not fill in its text, and the reverse holds too.
		private string _lxStatusGalralioPedidoName;
		private string _lxModalidadeFreteName;
		private string _lxTipoOperacaoName;
		
		// CodDeposito, DescDeposito and IdStkDeposito are the columns of one lookup. Keep the
		// Precision width and BeltaroStringLength equal (6 here) when the column width changes.
		[DataMember(Name="CodDeposito", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDepositoItem];LookUpTitle[Seleção de (Código Depósito)];LookUpQuery[executeLookUpStkDepositoItem];LookUpFinalize[finalizeLookUpStkDepositoItem];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodDeposito#false##6:0##Código do Depósito#0#true##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdFilialPfj[IdFilialPfj]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
		[EditableAttribute(true), DisplayAttribute(Name="Código Depósito", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(6)]
		public string CodDeposito
		{
			// Returns the field exactly as stored, with no lazy loading or conversion, so callers
			// see null or DateTime.MinValue directly when nothing was set.
			get { return _CodDeposito; }
			set
			{
				// String != compares by value and ordinally. Assigning "01" over "01" does nothing
				// at all, while "a" to "A" or null to "" counts as a change and runs validation
				// and both events.
				if (_CodDeposito != value)
				{
					// Validation runs before any event and before the store. If ValidateProperty
					// throws, the field keeps its old value and neither notification is raised, so
					// listeners never see a rejected value.
					ValidateProperty("CodDeposito", value);
					// Raised before the assignment, so a handler reading CodDeposito here still
					// gets the old value; handlers of the changed notification read the new one.
					// The literal "CodDeposito" must equal the property name, or notifications and
					// validation are keyed to the wrong member.
					RaiseDataMemberChanging("CodDeposito");
					_CodDeposito = value;
					RaiseDataMemberChanged("CodDeposito");
				}
			}
		}
		
		// Code of the payment condition. It is filled by the same lookup as DescCondicaoPgto and
		// IdCondicaoPagamento, so it is limited to 10 characters by both Precision and
		// BeltaroStringLength.
		[DataMember(Name="CodigoCondPagto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Código da Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoCondPagto#false##100##Código da Condição de Pagamento#4#true##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
		[EditableAttribute(true), DisplayAttribute(Name="Código da Condição de Pagamento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(10)]
		public string CodigoCondPagto
		{
			get { return _CodigoCondPagto; }
			set
			{
				if (_CodigoCondPagto != value)
				{
					// All three calls in this setter must keep the exact name "CodigoCondPagto".
					// The lookup metadata also uses it as a key in LookUpDisplayColumns and
					// LookUpColumns, so renaming the property means updating those JSON keys as
					// well.
					ValidateProperty("CodigoCondPagto", value);
					RaiseDataMemberChanging("CodigoCondPagto");
					_CodigoCondPagto = value;
					RaiseDataMemberChanged("CodigoCondPagto");
				}
			}
		}
		
		// IsRequired=true makes DataContractSerializer reject an incoming message that has no
		// CodSku element, while EmitDefaultValue=true still writes the member when it is null.
		// LookUpColumns flags IdSku and QtdeMinCompra false, so of the four columns the lookup
		// lists only code and description are marked true. Precision 25 and
		// BeltaroStringLength(25) should change together.
		[DataMember(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoItem];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItem];LookUpFinalize[finalizeLookUpPrdSkuProdutoItem];LookUpDisplayColumns[{\"CodSku\" : \"Código do SKU\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodSku#false##25:0##Código do SKU#0#true##::LookUpPrdSkuProdutoItem#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]##true#false", EdmKey="GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		[EditableAttribute(true), DisplayAttribute(Name="Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(25)]
		public string CodSku
		{
			get { return _CodSku; }
			set
			{
				if (_CodSku != value)
				{
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}
		
		// XmlAttribute makes XmlSerializer write this date as an attribute in xs:dateTime form.
		// The dd/MM/yyyy HH:mm:ss DataFormatString in the metadata does not change that wire form.
		[DataMember(IsRequired=true, Name="DataEntregaLimite", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")]
		[EditableAttribute(true), DisplayAttribute(Name="Limite de Entrega", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public DateTime DataEntregaLimite
		{
			get { return _DataEntregaLimite; }
			set
			{
				// DateTime != compares Ticks only and ignores Kind. A Local and a Utc value with
				// the same ticks therefore count as unchanged and raise no events, while a
				// one-tick difference raises both.
				if (_DataEntregaLimite != value)
				{
					ValidateProperty("DataEntregaLimite", value);
					RaiseDataMemberChanging("DataEntregaLimite");
					_DataEntregaLimite = value;
					RaiseDataMemberChanged("DataEntregaLimite");
				}
			}
		}
		
		// Same required, non-nullable shape as DataEntregaLimite. Because the type cannot be null
		// and EmitDefaultValue=true, an unset date is still serialized as DateTime.MinValue rather
		// than omitted.
		[DataMember(IsRequired=true, Name="DataEntregaOriginal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")]
		[EditableAttribute(true), DisplayAttribute(Name="Data de Entrega", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public DateTime DataEntregaOriginal
		{
			get { return _DataEntregaOriginal; }
			set
			{
				if (_DataEntregaOriginal != value)
				{
					ValidateProperty("DataEntregaOriginal", value);
					RaiseDataMemberChanging("DataEntregaOriginal");
					_DataEntregaOriginal = value;
					RaiseDataMemberChanged("DataEntregaOriginal");
				}
			}
		}
		
		// Its DataFormatString is "d", the current culture's short date pattern. The same value
		// can render day-first in one culture and month-first in another, and unlike the two dates
		// above it shows no time of day.
		[DataMember(IsRequired=true, Name="DataEntregaPrevista", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA")]
		[EditableAttribute(true), DisplayAttribute(Name="Entrega Prevista", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public DateTime DataEntregaPrevista
		{
			get { return _DataEntregaPrevista; }
			set
			{
				// Assigning default(DateTime) to an unset instance equals the field's initial
				// DateTime.MinValue, so it is treated as no change and nothing is validated or
				// raised.
				if (_DataEntregaPrevista != value)
				{
					ValidateProperty("DataEntregaPrevista", value);
					RaiseDataMemberChanging("DataEntregaPrevista");
					_DataEntregaPrevista = value;
					RaiseDataMemberChanged("DataEntregaPrevista");
				}
			}
		}
		
		// Description half of the payment-condition lookup. Its LookUpDisplayColumns and
		// LookUpColumns JSON is repeated word for word on CodigoCondPagto, so both copies must be
		// edited together. Precision[60:0] and BeltaroStringLength(60) must also stay equal.
		[DataMember(Name="DescCondicaoPgto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamentoItem];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItem];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItem];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCondicaoPgto#false##600##Condição de Pagamento#5#true##::LookUpLnfCondicaoPagamentoItem##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
		[EditableAttribute(true), DisplayAttribute(Name="Condição de Pagamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(60)]
		public string DescCondicaoPgto
		{
			get { return _DescCondicaoPgto; }
			set
			{
				// Because the comparison is ordinal, trimming or re-casing a description returned
				// by the lookup counts as a change. That reruns validation and raises both
				// notifications again.
				if (_DescCondicaoPgto != value)
				{
					ValidateProperty("DescCondicaoPgto", value);
					RaiseDataMemberChanging("DescCondicaoPgto");
					_DescCondicaoPgto = value;
					RaiseDataMemberChanged("DescCondicaoPgto");
				}
			}
		}
	}
}
