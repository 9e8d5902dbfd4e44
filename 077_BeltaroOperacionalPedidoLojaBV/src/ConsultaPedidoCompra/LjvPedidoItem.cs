/*
 * Represents one row of LJV_PEDIDO_ITEM, an item of a pedido, as an Entity whose attributes tell
 * the Beltaro framework, WCF data contracts, XML serialization and display generation how to
 * expose, filter, look up and map each field. Each data property writes its private backing field
 * through a setter that returns early on an equal value and otherwise calls ValidateProperty,
 * RaiseDataMemberChanging, assigns, then RaiseDataMemberChanged. The parent LjvPedido is linked
 * through IdPedido and is filled on demand by LoadParent, which builds a one-condition search and
 * runs it through ConsultaPedidoCompraDomainService. CreateMetaDataMaps adds column mappings from
 * these properties onto the LJV_PEDIDO_ITEM entity set. The two Name properties turn the
 * LxTipoAtendimento and LxTipoItem codes into text through their domain value dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.Data;
using System.Linq.Expressions;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.PedidoLoja.BV.Domains;

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra {
	// The class-level attributes register this type as a publication view keyed on
	// LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM, with LJV_PEDIDO as its parent entity. The FunctionalPoint
	// string is a run of Key[value] pairs separated by semicolons. In it, Entities ties
	// IdPedidoItem to LJV_PEDIDO_ITEM and IdSku to PRD_SKU_PRODUTO, and TemporaryKeyName names
	// IdPedidoItem, the key that TemporaryIdPedidoItem is seeded from. EntityRelations lists
	// alias(table) pairs joined by '#', and several aliases reuse one table, such as the five
	// PRD_VARIANTE_VALOR aliases on PRD_ARTIGO_VARIANTE_VALOR.
	[Serializable()]
	[BeltaroPublicationViewAttribute(PrimaryKeys = @"LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Itens do Pedido];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPedidoItem];ReadOnly[false];Entities[LJV_PEDIDO_ITEM:IdPedidoItem|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_ITEM];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
	[DataContract(Name = "LjvPedidoItem", IsReference = false)]
	public class LjvPedidoItem : Entity
	{
		// Backing fields for the data properties. In this class they are written only by their
		// property setters, while TemporaryIdPedidoItem also reads _IdPedidoItem directly.
		// Value-type fields such as _IdPedido, _IdSku, _SeqItem and the two quantities start at
		// zero, and the bools start at false. The nullable ones (Decimal?, Int16?, Int32?, Byte?)
		// start as null, and their setters treat null as different from zero.
		private String _CodBarra;
		private String _CodSku;
		private Decimal? _DescontoItem;
		private String _DescSku;
		private String _DocumentoOrigem;
		private Int16? _IdMotivoCancelamento;
		private Int16? _IdMotivoDesconto;
		private long _IdPedido;
		private long _IdPedidoItem;
		private Int32? _IdSeqEntrega;
		private int _IdSku;
		private bool _IndicaEmbrulhaPresente;
		private bool _ItemCancelado;
		private Int16 _LxTipoAtendimento;
		private Byte? _LxTipoItem;
		private String _NumeroSerie;
		private Decimal? _PrecoBrutoItem;
		private decimal _QtdeEntregarItem;
		private decimal _QtdeLiquidaItem;
		private Int16 _SeqItem;
		private String _UrlImagem;
		private String _UrlSite;
		private Decimal? _ValorItem;
		// Temporary key for the item. The TemporaryIdPedidoItem getter fills it lazily from
		// _IdPedidoItem; it is not updated when IdPedidoItem itself is assigned.
		private long _TemporaryIdPedidoItem;
		// Reference to the parent pedido, set by LoadParent or by direct assignment. The IdPedido
		// setter does not touch it, so the two can differ until LoadParent runs again.
		private LjvPedido _LjvPedido;
		// Cached display text for LxTipoAtendimento. Each read of LxTipoAtendimentoName overwrites
		// it from the current code, so it holds the last text computed.
		private String _lxTipoAtendimentoName;
		// Cached display text for LxTipoItem. LxTipoItemName recomputes and overwrites it on every
		// read, just like the field above for the service type.
		private String _lxTipoItemName;
			
		// CodBarra maps directly to the LJV_PEDIDO_ITEM.COD_BARRA column, named in both
		// FilterDataKey and EdmKey. Precision[25:0] matches BeltaroStringLength(25), and
		// IsNull[true] together with no IsRequired on the DataMember lets null through
		// serialization.
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodBarra", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Cód. Barra", Description="", Order = 1, GroupName="", AutoGenerateField=true)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.COD_BARRA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.COD_BARRA")]
		public  String CodBarra
		{
			get
			{
				return _CodBarra;
			}
			// Every data setter below follows this same guarded sequence, so a maintainer adding a
			// property should keep the equality check, validation and both notifications in this
			// order.
			set
			{ 
				// The string != operator compares contents, so assigning an equal string, or null
				// over null, returns here without validation and without any notification.
				if (_CodBarra != value)
				{
					// Validation sees the incoming value before the changing notice. The field is
					// written only after both calls return, so handlers of RaiseDataMemberChanged
					// already read the new value in _CodBarra.
					ValidateProperty("CodBarra", value); 
					RaiseDataMemberChanging("CodBarra");
					_CodBarra = value;
					RaiseDataMemberChanged("CodBarra");
				}
			}
		}
			
		// CodSku's EdmKey runs through PRD_SKU_PRODUTO rather than a column of LJV_PEDIDO_ITEM,
		// and CreateMetaDataMaps adds no map for it. Its FunctionalPoint uses the
		// LookUpPrdSkuProduto lookup with IdSku, CodSku and DescSku as columns, the same lookup
		// configured on DescSku and IdSku. FunctionalPoint marks it IsEditable[false], and the
		// DataMember is IsRequired.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Cód.Sku", Description="", Order = 2, GroupName="", AutoGenerateField=true)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[" + @"Seleção de (Cód.Sku)" + @"];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""IdSku"" : ""Id Sku"", ""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku""}];LookUpColumns[{""IdSku"" : true, ""CodSku"" : true, ""DescSku"" : true}];FilterDataKey[LJV_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodSku#false##25:0##Cod Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey="LJV_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		public  String CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{ 
				// Same guarded order as CodBarra: an equal string skips everything, and otherwise
				// validation and the changing notice come before the write.
				if (_CodSku != value)
				{
					ValidateProperty("CodSku", value); 
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}
			
		// DescontoItem maps to DESCONTO_ITEM with Precision[14:2] and DataFormatString N2. A
		// discount of 12.5 is therefore shown as 12.50, with separators taken from the current
		// culture.
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescontoItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Desconto", Description="", Order = 2, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.DESCONTO_ITEM")]
		public  Decimal? DescontoItem
		{
			get
			{
				return _DescontoItem;
			}
			set
			{ 
				// The lifted != on Decimal? treats null to 0 as a change, so that raises both
				// notifications. Decimal equality ignores scale, so 5.0 to 5.00 compares equal and
				// is skipped.
				if (_DescontoItem != value)
				{
					ValidateProperty("DescontoItem", value); 
					RaiseDataMemberChanging("DescontoItem");
					_DescontoItem = value;
					RaiseDataMemberChanged("DescontoItem");
				}
			}
		}
			
		// DescSku comes from PRD_SKU_PRODUTO.DESC_SKU through the same SKU lookup as CodSku and
		// IdSku, with up to 120 characters. It is IsRequired in the data contract, and
		// CreateMetaDataMaps writes no column for it.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Sku", Description="", Order = 4, GroupName="", AutoGenerateField=true)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[" + @"Seleção de (Sku)" + @"];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""IdSku"" : ""Id Sku"", ""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku""}];LookUpColumns[{""IdSku"" : true, ""CodSku"" : true, ""DescSku"" : true}];FilterDataKey[LJV_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescSku#false##120:0##Desc Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey="LJV_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public  String DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{ 
				// Equal strings return early. A different value is validated and announced before
				// _DescSku changes.
				if (_DescSku != value)
				{
					ValidateProperty("DescSku", value); 
					RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}
			
		// DocumentoOrigem is a nullable text column of up to 100 characters, DOCUMENTO_ORIGEM, and
		// CreateMetaDataMaps maps it as a plain updatable column.
		[System.Runtime.Serialization.DataMemberAttribute(Name="DocumentoOrigem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Documento Origem", Description="", Order = 3, GroupName="", AutoGenerateField=true)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM")]
		public  String DocumentoOrigem
		{
			get
			{
				return _DocumentoOrigem;
			}
			set
			{ 
				if (_DocumentoOrigem != value)
				{
					ValidateProperty("DocumentoOrigem", value); 
					RaiseDataMemberChanging("DocumentoOrigem");
					_DocumentoOrigem = value;
					RaiseDataMemberChanged("DocumentoOrigem");
				}
			}
		}
			
		// IdMotivoCancelamento is a nullable short. Its map in CreateMetaDataMaps has IsFK false,
		// so it is written to ID_MOTIVO_CANCELAMENTO as a plain column and no related reason
		// entity is loaded here.
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdMotivoCancelamento", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id Motivo Cancelamento", Description="", Order = 4, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO")]
		public  Int16? IdMotivoCancelamento
		{
			get
			{
				return _IdMotivoCancelamento;
			}
			set
			{ 
				// The lifted comparison counts null to a number, and back again, as a change, and
				// two equal numbers as no change.
				if (_IdMotivoCancelamento != value)
				{
					ValidateProperty("IdMotivoCancelamento", value); 
					RaiseDataMemberChanging("IdMotivoCancelamento");
					_IdMotivoCancelamento = value;
					RaiseDataMemberChanged("IdMotivoCancelamento");
				}
			}
		}
			
		// IdMotivoDesconto is a nullable short, also mapped as a plain column (IsFK false), here
		// ID_MOTIVO_DESCONTO.
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdMotivoDesconto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id Motivo Desconto", Description="", Order = 5, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO")]
		public  Int16? IdMotivoDesconto
		{
			get
			{
				return _IdMotivoDesconto;
			}
			set
			{ 
				if (_IdMotivoDesconto != value)
				{
					ValidateProperty("IdMotivoDesconto", value); 
					RaiseDataMemberChanging("IdMotivoDesconto");
					_IdMotivoDesconto = value;
					RaiseDataMemberChanged("IdMotivoDesconto");
				}
			}
		}
			
		// IdPedido is the foreign key to LJV_PEDIDO. The AssociationAttribute on LjvPedido joins
		// on it, LoadParent searches with its value, and CreateMetaDataMaps maps it with IsFK
		// true. It is IsRequired in the data contract.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id Pedido", Description="", Order = 12, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_PEDIDO")]
		public  long IdPedido
		{
			get
			{
				return _IdPedido;
			}
			set
			{ 
				// Changing IdPedido leaves LjvPedido as it was. Call LoadParent afterwards to
				// fetch the parent that matches the new value.
				if (_IdPedido != value)
				{
					ValidateProperty("IdPedido", value); 
					RaiseDataMemberChanging("IdPedido");
					_IdPedido = value;
					RaiseDataMemberChanged("IdPedido");
				}
			}
		}
			
		// IdPedidoItem is the entity key: it carries KeyAttribute, matches PrimaryKeys on the
		// class, and is the only map in CreateMetaDataMaps with IsKey true. FunctionalPoint flags
		// it IsAutomaticSequency[true], and TemporaryIdPedidoItem copies it on first read.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPedidoItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[DisplayAttribute(Name=@"Id Pedido Item", Description="", Order = 6, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM")]
		public  long IdPedidoItem
		{
			get
			{
				return _IdPedidoItem;
			}
			set
			{ 
				// Once TemporaryIdPedidoItem has been read and holds a value that IsNullOrEmpty
				// does not flag, later changes made here no longer reach it.
				if (_IdPedidoItem != value)
				{
					ValidateProperty("IdPedidoItem", value); 
					RaiseDataMemberChanging("IdPedidoItem");
					_IdPedidoItem = value;
					RaiseDataMemberChanged("IdPedidoItem");
				}
			}
		}
			
		// IdSeqEntrega is a nullable int mapped to ID_SEQ_ENTREGA as a plain column. Null and any
		// number compare as different in the setter.
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdSeqEntrega", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id Seq Entrega", Description="", Order = 7, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA")]
		public  Int32? IdSeqEntrega
		{
			get
			{
				return _IdSeqEntrega;
			}
			set
			{ 
				if (_IdSeqEntrega != value)
				{
					ValidateProperty("IdSeqEntrega", value); 
					RaiseDataMemberChanging("IdSeqEntrega");
					_IdSeqEntrega = value;
					RaiseDataMemberChanged("IdSeqEntrega");
				}
			}
		}
			
		// IdSku is the foreign key to PRD_SKU_PRODUTO, mapped with IsFK true. It shares the
		// LookUpPrdSkuProduto lookup with CodSku and DescSku, whose LookUpColumns and
		// LookUpDisplayColumns list all three fields. Its LookUpInfo begins with the type Int32
		// where the other two begin with System.String.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id Sku", Description="", Order = 9, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[" + @"Seleção de (Id Sku)" + @"];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""IdSku"" : ""Id Sku"", ""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku""}];LookUpColumns[{""IdSku"" : true, ""CodSku"" : true, ""DescSku"" : true}];FilterDataKey[LJV_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey="LJV_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
		public  int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{ 
				// A plain int comparison, so only a different SKU id validates and raises the
				// changing and changed notifications.
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value); 
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}
			
		// IndicaEmbrulhaPresente is a required bool shown as a CheckBox. It starts false and maps
		// to INDICA_EMBRULHA_PRESENTE.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaEmbrulhaPresente", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Indica Embrulha Presente", Description="", Order = 8, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE")]
		public  bool IndicaEmbrulhaPresente
		{
			get
			{
				return _IndicaEmbrulhaPresente;
			}
			set
			{ 
				// Only an actual flip between true and false passes this check. Assigning the
				// current value does nothing.
				if (_IndicaEmbrulhaPresente != value)
				{
					ValidateProperty("IndicaEmbrulhaPresente", value); 
					RaiseDataMemberChanging("IndicaEmbrulhaPresente");
					_IndicaEmbrulhaPresente = value;
					RaiseDataMemberChanged("IndicaEmbrulhaPresente");
				}
			}
		}
			
		// ItemCancelado is a required bool shown with the label Cancelado. It maps to the plain
		// column ITEM_CANCELADO.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ItemCancelado", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Cancelado", Description="", Order = 9, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ITEM_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ITEM_CANCELADO")]
		public  bool ItemCancelado
		{
			get
			{
				return _ItemCancelado;
			}
			set
			{ 
				// Equal flags are ignored. A flip is validated, announced as changing, stored,
				// then announced as changed.
				if (_ItemCancelado != value)
				{
					ValidateProperty("ItemCancelado", value); 
					RaiseDataMemberChanging("ItemCancelado");
					_ItemCancelado = value;
					RaiseDataMemberChanged("ItemCancelado");
				}
			}
		}
			
		// LxTipoAtendimento is a non-nullable short bound to the domain LX_TIPO_ATENDIMENTO and
		// shown as a ComboBox. LxTipoAtendimentoName uses its ToString form as the key into
		// GetLxTipoAtendimentoValues.
		[System.Runtime.Serialization.DataMemberAttribute(Name="LxTipoAtendimento", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Tipo de Atendimento", Description="", Order = 10, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_ATENDIMENTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO")]
		public  Int16 LxTipoAtendimento
		{
			get
			{
				return _LxTipoAtendimento;
			}
			set
			{ 
				if (_LxTipoAtendimento != value)
				{
					// A new code changes what LxTipoAtendimentoName returns on its next read. No
					// change notification is raised for the Name property itself.
					ValidateProperty("LxTipoAtendimento", value); 
					RaiseDataMemberChanging("LxTipoAtendimento");
					_LxTipoAtendimento = value;
					RaiseDataMemberChanged("LxTipoAtendimento");
				}
			}
		}
			
		// LxTipoItem is a nullable byte, so codes range from 0 to 255. It is bound to the domain
		// LX_TIPO_ITEM, and LxTipoItemName translates it to text.
		[System.Runtime.Serialization.DataMemberAttribute(Name="LxTipoItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Tipo do Item", Description="", Order = 11, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_ITEM];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.LX_TIPO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.LX_TIPO_ITEM")]
		public  Byte? LxTipoItem
		{
			get
			{
				return _LxTipoItem;
			}
			set
			{ 
				// Null and a code compare as different here, so clearing the code is validated and
				// announced like any other change.
				if (_LxTipoItem != value)
				{
					ValidateProperty("LxTipoItem", value); 
					RaiseDataMemberChanging("LxTipoItem");
					_LxTipoItem = value;
					RaiseDataMemberChanged("LxTipoItem");
				}
			}
		}
			
		// NumeroSerie is a nullable text column of up to 20 characters, mapped to NUMERO_SERIE.
		[System.Runtime.Serialization.DataMemberAttribute(Name="NumeroSerie", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Numero Serie", Description="", Order = 12, GroupName="", AutoGenerateField=true)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.NUMERO_SERIE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.NUMERO_SERIE")]
		public  String NumeroSerie
		{
			get
			{
				return _NumeroSerie;
			}
			set
			{ 
				if (_NumeroSerie != value)
				{
					ValidateProperty("NumeroSerie", value); 
					RaiseDataMemberChanging("NumeroSerie");
					_NumeroSerie = value;
					RaiseDataMemberChanged("NumeroSerie");
				}
			}
		}
			
		// PrecoBrutoItem is labelled Valor Unitário and mapped to PRECO_BRUTO_ITEM.
		// Precision[14:2] and N2 display 19.9 as 19.90.
		[System.Runtime.Serialization.DataMemberAttribute(Name="PrecoBrutoItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Valor Unitário", Description="", Order = 13, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM")]
		public  Decimal? PrecoBrutoItem
		{
			get
			{
				return _PrecoBrutoItem;
			}
			set
			{ 
				if (_PrecoBrutoItem != value)
				{
					ValidateProperty("PrecoBrutoItem", value); 
					RaiseDataMemberChanging("PrecoBrutoItem");
					_PrecoBrutoItem = value;
					RaiseDataMemberChanged("PrecoBrutoItem");
				}
			}
		}
			
		// QtdeEntregarItem is a required decimal with Precision[10:3] and N3, so 2.5 is shown as
		// 2.500. It is stored and mapped independently of QtdeLiquidaItem.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QtdeEntregarItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Qtde Entregar Item", Description="", Order = 14, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM")]
		public  decimal QtdeEntregarItem
		{
			get
			{
				return _QtdeEntregarItem;
			}
			set
			{ 
				if (_QtdeEntregarItem != value)
				{
					ValidateProperty("QtdeEntregarItem", value); 
					RaiseDataMemberChanging("QtdeEntregarItem");
					_QtdeEntregarItem = value;
					RaiseDataMemberChanged("QtdeEntregarItem");
				}
			}
		}
			
		// QtdeLiquidaItem is labelled Quantidade and mapped to QTDE_LIQUIDA_ITEM, with the same
		// three-decimal format as QtdeEntregarItem.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QtdeLiquidaItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Quantidade", Description="", Order = 15, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM")]
		public  decimal QtdeLiquidaItem
		{
			get
			{
				return _QtdeLiquidaItem;
			}
			set
			{ 
				if (_QtdeLiquidaItem != value)
				{
					ValidateProperty("QtdeLiquidaItem", value); 
					RaiseDataMemberChanging("QtdeLiquidaItem");
					_QtdeLiquidaItem = value;
					RaiseDataMemberChanged("QtdeLiquidaItem");
				}
			}
		}
			
		// SeqItem is a required short mapped to SEQ_ITEM. Nothing in this class assigns or checks
		// it, so its value comes from whoever fills the entity.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SeqItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Seq Item", Description="", Order = 16, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.SEQ_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.SEQ_ITEM")]
		public  Int16 SeqItem
		{
			get
			{
				return _SeqItem;
			}
			set
			{ 
				if (_SeqItem != value)
				{
					ValidateProperty("SeqItem", value); 
					RaiseDataMemberChanging("SeqItem");
					_SeqItem = value;
					RaiseDataMemberChanged("SeqItem");
				}
			}
		}
			
		// UrlImagem is a nullable text of up to 1024 characters, edited in an EditBox and mapped
		// to URL_IMAGEM.
		[System.Runtime.Serialization.DataMemberAttribute(Name="UrlImagem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Url Imagem", Description="", Order = 17, GroupName="", AutoGenerateField=true)]
		[BeltaroStringLength(1024)]
		[FunctionalPoint("Precision[1024:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.URL_IMAGEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.URL_IMAGEM")]
		public  String UrlImagem
		{
			get
			{
				return _UrlImagem;
			}
			set
			{ 
				if (_UrlImagem != value)
				{
					ValidateProperty("UrlImagem", value); 
					RaiseDataMemberChanging("UrlImagem");
					_UrlImagem = value;
					RaiseDataMemberChanged("UrlImagem");
				}
			}
		}
			
		// UrlSite takes the same 1024-character EditBox settings as UrlImagem and maps to
		// URL_SITE.
		[System.Runtime.Serialization.DataMemberAttribute(Name="UrlSite", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Url Site", Description="", Order = 18, GroupName="", AutoGenerateField=true)]
		[BeltaroStringLength(1024)]
		[FunctionalPoint("Precision[1024:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.URL_SITE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.URL_SITE")]
		public  String UrlSite
		{
			get
			{
				return _UrlSite;
			}
			set
			{ 
				if (_UrlSite != value)
				{
					ValidateProperty("UrlSite", value); 
					RaiseDataMemberChanging("UrlSite");
					_UrlSite = value;
					RaiseDataMemberChanged("UrlSite");
				}
			}
		}
			
		// ValorItem is labelled Valor Total, N2, and nullable. No member here derives it from
		// PrecoBrutoItem, QtdeLiquidaItem or DescontoItem, so it is stored exactly as assigned.
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Valor Total", Description="", Order = 19, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.VALOR_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.VALOR_ITEM")]
		public  Decimal? ValorItem
		{
			get
			{
				return _ValorItem;
			}
			set
			{ 
				if (_ValorItem != value)
				{
					ValidateProperty("ValorItem", value); 
					RaiseDataMemberChanging("ValorItem");
					_ValorItem = value;
					RaiseDataMemberChanged("ValorItem");
				}
			}
		}
			
		// TemporaryIdPedidoItem carries no FunctionalPoint or publication attribute and is hidden
		// from generated displays (AutoGenerateField false). CreateMetaDataMaps gives it no
		// column.
		[System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdPedidoItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id Pedido Item (Tmp)", Description="Temporary Key", Order = 6, GroupName="", AutoGenerateField=false)]
		public  long TemporaryIdPedidoItem
		{
			get
			{
				// On a read, if IsNullOrEmpty flags the stored temporary key, it is seeded from
				// _IdPedidoItem and kept. For example, a first read while IdPedidoItem is 42
				// stores and returns 42. If the stored key is no longer flagged, a later change of
				// IdPedidoItem to 50 still returns 42.
				if (_TemporaryIdPedidoItem.IsNullOrEmpty()) _TemporaryIdPedidoItem = _IdPedidoItem;
				return _TemporaryIdPedidoItem;
			}
			// This setter is a bare assignment. Unlike the data properties, it runs no
			// ValidateProperty and raises no change notification.
			set
			{ 
				if (_TemporaryIdPedidoItem != value)
					_TemporaryIdPedidoItem = value;
			}
		}
			
		// The LjvPedido navigation is marked Include for the domain service, ignored by XML and
		// SOAP serialization, and hidden from generated displays. Its AssociationAttribute
		// FK_LjvPedido_LjvPedidoItem joins IdPedido on this side to IdPedido on the parent, and
		// IsForeignKey marks this side as the one that holds the key.
		[System.Runtime.Serialization.DataMemberAttribute(Name="LjvPedido", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Include()]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[AssociationAttribute("FK_LjvPedido_LjvPedidoItem", "IdPedido", "IdPedido", IsForeignKey = true)]
		public  LjvPedido LjvPedido
		{
			get
			{
				return _LjvPedido;
			}
			set
			{ 
				// ReferenceEquals compares identity, so reassigning the same instance does
				// nothing, while a different instance with identical data still counts as a
				// change. No validation runs, and only RaisePropertyChanged is called rather than
				// the changing and changed pair.
				if (!ReferenceEquals(_LjvPedido, value))
				{
					_LjvPedido = value;
					// The notification names this property.
					RaisePropertyChanged("LjvPedido");
				}
			}
		}
		
		/// <summary>
		/// Load parent referenced LjvPedido Entity
		/// </summary>
		public void LoadParent(ConsultaPedidoCompraDomainService context)
		{
			// Builds a search list holding one condition, serializes it, and asks the domain
			// service for the parent pedido. The parent must be loaded through context explicitly,
			// because no property access triggers it.
			List<EntitySearch> _entitySearchs = new List<EntitySearch>();
			// The search group is named after the entity being searched, LjvPedido. Its
			// expressions are read in the order property, operator, value.
			EntitySearch _parenthesis = new EntitySearch("LjvPedido");
			_parenthesis.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.HasPropertyNamed, "IdPedido"));
			_parenthesis.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOperator, "=="));
			// These three expressions form IdPedido == this.IdPedido, with the value taken at call
			// time. With IdPedido 1001, the search asks for the LjvPedido whose IdPedido equals
			// 1001.
			_parenthesis.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPedido));
			_entitySearchs.Add(_parenthesis);

			// The service takes the search in its serialized string form, not the list object.
			// That is why the list is converted here before the call.
			string xml = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchs); 		
			// The query is run with an empty second argument, and FirstOrDefault keeps the first
			// match or null. The result replaces any previous parent through the LjvPedido setter,
			// so no match clears the reference. The Select(p => p) is an identity projection.
			LjvPedido = context.GetLjvPedidoByEntitySearchNoAssociations(xml, "").Select(p => p).FirstOrDefault();
		}
					
		/// <summary>
		/// Get flat list of this <see cref="LjvPedidoItem"/> instance and its related entities.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			// The list holds only this instance. No related entities, the loaded LjvPedido
			// included, are added to it.
			List<Object> flatEntities = new List<Object>{this};
			return flatEntities;
		}

		// The body is empty, so calling this on an LjvPedidoItem changes nothing. Being virtual,
		// it can be overridden by a derived type.
		public virtual void ResetDetails()
		{
		}

		// Extends the base metadata with one property map per mapped field, linking a property
		// name (Source) to a column (Target) of the LJV_PEDIDO_ITEM entity set.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base maps come first, so the maps below extend the same list that the base
			// method returned.
			List<EdmEntityMetaData> _metaDataMaps = base.CreateMetaDataMaps();
			EdmEntityMetaData _maps; EdmEntityPropertydMap _map;
			// An entry for BeltaroOperacional.LJV_PEDIDO_ITEM already in the base list is reused,
			// so the maps are appended to it rather than a second entry being created.
			_maps = (from e in _metaDataMaps where e.QualifiedEntitySetName == "BeltaroOperacional.LJV_PEDIDO_ITEM" select e).FirstOrDefault();
			if (_maps == null)
			{
				// If none exists, one is created for the LJV_PEDIDO_ITEM type with CheckExistence
				// false and added to the list before any property map is attached.
				_maps = new EdmEntityMetaData(){CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_PEDIDO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM"};
				_metaDataMaps.Add(_maps);
			}
			// Each map pairs a property (Source) with a column (Target) under an EdmKey equal to
			// the property's publication EdmKey. NoUpdatable false leaves every map here writable.
			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.SEQ_ITEM", Source = "SeqItem", Target = "SEQ_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.URL_SITE", Source = "UrlSite", Target = "URL_SITE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.COD_BARRA", Source = "CodBarra", Target = "COD_BARRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.URL_IMAGEM", Source = "UrlImagem", Target = "URL_IMAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.LX_TIPO_ITEM", Source = "LxTipoItem", Target = "LX_TIPO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.DESCONTO_ITEM", Source = "DescontoItem", Target = "DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			// This is the only map with IsKey true, matching KeyAttribute on IdPedidoItem. Its
			// TargetKeyName is set explicitly to an empty string.
			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM", Source = "IdPedidoItem", Target = "ID_PEDIDO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA", Source = "IdSeqEntrega", Target = "ID_SEQ_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.ITEM_CANCELADO", Source = "ItemCancelado", Target = "ITEM_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM", Source = "DocumentoOrigem", Target = "DOCUMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM", Source = "PrecoBrutoItem", Target = "PRECO_BRUTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM", Source = "QtdeLiquidaItem", Target = "QTDE_LIQUIDA_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target = "ID_MOTIVO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM", Source = "QtdeEntregarItem", Target = "QTDE_ENTREGAR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO", Source = "LxTipoAtendimento", Target = "LX_TIPO_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			// Foreign-key maps name the related set (LJV_PEDIDO) and relation in
			// QualifiedEntitySetName and RelationPropertyName. They are still added to this item's
			// PropertiesMap, and the ID_PEDIDO column receives IdPedido.
			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO", Source = "IdMotivoCancelamento", Target = "ID_MOTIVO_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			// IdSku is mapped the same way toward PRD_SKU_PRODUTO with IsFK true. This is why
			// CodSku and DescSku, which live on that related set, have no maps of their own.
			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"};
			_maps.PropertiesMap.Add(_map);

			_map = new EdmEntityPropertydMap(){EdmKey = "LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE", Source = "IndicaEmbrulhaPresente", Target = "INDICA_EMBRULHA_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM"};
			_maps.PropertiesMap.Add(_map);

			// The returned list now holds 21 property maps for LJV_PEDIDO_ITEM, one per stored
			// field except CodSku and DescSku. TemporaryIdPedidoItem, LjvPedido and the two Name
			// properties are not mapped.
			return _metaDataMaps;
		}
		
		// Returns the LX_TIPO_ATENDIMENTO domain as a dictionary from code string to text.
		// LxTipoAtendimentoName looks keys up in the ToString form of the code.
		public Dictionary<String,String> GetLxTipoAtendimentoValues()
		{
			return LX_TIPO_ATENDIMENTO.GetValues();
		}
		
		// LxTipoAtendimentoName is display-only: Editable false, an empty EdmKey,
		// ExcludedAsFilter[true], and no map in CreateMetaDataMaps. Its value is always derived
		// from LxTipoAtendimento.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxTipoAtendimentoName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(false)]
		[DisplayAttribute(Name=@"Tipo de Atendimento", Description="", Order = 0, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public String LxTipoAtendimentoName
		{
			get 
			{
				// When the IsNull extension reports the code as null, the cached text is cleared
				// to an empty string.
				if (LxTipoAtendimento.IsNull()) _lxTipoAtendimentoName = string.Empty;
				else 
				{
				    // The code becomes the dictionary key through ToString. For example, code 2
				    // gives "2", which returns the domain text for "2" if present and an empty
				    // string if that key is missing.
				    var _value = LxTipoAtendimento.ToString();
				    var _domainValues = GetLxTipoAtendimentoValues();
				    var _returnValue = (_domainValues.ContainsKey(_value)) ? _domainValues[_value] : string.Empty;
				    // The cache is written only when the computed text differs. Either way it ends
				    // equal to _returnValue.
				    if (_lxTipoAtendimentoName != _returnValue)
				        _lxTipoAtendimentoName = _returnValue;
				}
				// The result reflects the current LxTipoAtendimento on each read, even after the
				// code changes without any notification for this property.
				return _lxTipoAtendimentoName;
			}
			set
			{
				// A value stored here lasts only until the next read. Both branches of the getter
				// replace it with the text derived from LxTipoAtendimento.
				_lxTipoAtendimentoName = value;
			}
		}
		
		public Dictionary<String,String> GetLxTipoItemValues()
		{
			// Returns the LX_TIPO_ITEM domain as a code-string-to-text dictionary. LxTipoItemName
			// looks keys up in the ToString form of the byte code.
			return LX_TIPO_ITEM.GetValues();
		}
		
		// LxTipoItemName is display-only like LxTipoAtendimentoName: not editable, not filterable,
		// not mapped, and always derived from LxTipoItem.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxTipoItemName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(false)]
		[DisplayAttribute(Name=@"Tipo do Item", Description="", Order = 0, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public String LxTipoItemName
		{
			get 
			{
				// When IsNull reports LxTipoItem as null, the text is cleared to an empty string
				// and no lookup happens.
				if (LxTipoItem.IsNull()) _lxTipoItemName = string.Empty;
				else 
				{
				    // A nullable byte with a value renders as its digits, so code 1 looks up the
				    // key "1". A key absent from the domain yields an empty string.
				    var _value = LxTipoItem.ToString();
				    var _domainValues = GetLxTipoItemValues();
				    var _returnValue = (_domainValues.ContainsKey(_value)) ? _domainValues[_value] : string.Empty;
				    if (_lxTipoItemName != _returnValue)
				        _lxTipoItemName = _returnValue;
				}
				// The text is recomputed on every read from the current LxTipoItem. No stale value
				// survives a change of the code.
				return _lxTipoItemName;
			}
			set
			{
				// A value assigned here is overwritten by the next read, which always rederives
				// the text from LxTipoItem.
				_lxTipoItemName = value;
			}
		}

	}
}
