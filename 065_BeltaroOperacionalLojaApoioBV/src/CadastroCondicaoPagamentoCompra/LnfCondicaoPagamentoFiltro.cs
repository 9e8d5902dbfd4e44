/*
 * Defines the purchase payment-condition filter row that the service sends to the screens. Each
 * data property pairs a private field with a setter that ignores an equal value and otherwise
 * validates, raises a changing event, stores the value and raises a changed event. Its attributes
 * bind the property to a column of the filter table or of the joined condition, store,
 * business-group or banner tables. OnSearchingReplacement fills these properties on every search,
 * and CreateMetaDataMaps lists the five properties that map back to LNF_CONDICAO_PAGAMENTO_FILTRO
 * columns. Two name properties turn status numbers into labels from the LX_COND_PAGTO_STATUS
 * domain, and two lookup hooks narrow the condition and store pickers before they run.
 */
using System.Linq.Expressions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra
{
	#region Class LnfCondicaoPagamentoFiltro
	// The descriptor names LNF_CONDICAO_PAGAMENTO_FILTRO as the EDM entity behind the row and
	// IdCondicaoPagamentoFiltro as its temporary key, which links it to
	// TemporaryIdCondicaoPagamentoFiltro further down. Its entity list pairs the filter,
	// condition, business-group and store tables with the properties that identify them.
	[FunctionalPoint("ClassDescription[ ];DisplayName[Filtro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfCondicaoPagamentoFiltro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoFiltro];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_FILTRO:IdCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO_FILTRO];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#TBC_CLIENTE_ATACADO(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LnfCondicaoPagamentoFiltro")]
	[Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LnfCondicaoPagamentoFiltro")]
	[BeltaroPublicationView(PrimaryKeys="LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[Serializable]
	public partial class LnfCondicaoPagamentoFiltro : Entity
	{
		// This is the code of the chosen payment condition, read through the condition relation
		// rather than from the filter row. Its lookup attributes open LookUpLnfCondicaoPagamento,
		// which OnLookingUpLookUpLnfCondicaoPagamento limits to purchase conditions.
		// CreateMetaDataMaps adds no map for this code; the condition link it does map is
		// IdCondicaoPagamento.
		private string _CodigoCondPagto;
		[DataMember(Name="CodigoCondPagto", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO", IsSuggestion=false, LookUpInfo="System.String#CodigoCondPagto#false##10:0##Código da Condição de Pagamento#0#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable###true#false")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Código da Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"DataAtivar\" : \"Data Ativação\", \"DataDesativar\" : \"Data Desativação\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Lx Cond Pagto Status\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"DataAtivar\" : true, \"DataDesativar\" : true, \"IdCondicaoPagamento\" : false, \"UtilizaEmCompras\" : false, \"LxCondPagtoStatus\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Código da Condição de Pagamento", Description="", Order=1, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		[BeltaroStringLength(10)]
		public string @CodigoCondPagto
		{
			get
			{
				return _CodigoCondPagto;
			}
			set
			{
				// Assigning the value already held returns at once, with no validation and no
				// events. Binding the same value again therefore has no side effects.
				if (_CodigoCondPagto != value)
				{
					// Validation runs before either event and before the field is written. If it
					// rejects the value by throwing, the field keeps its old value and no event
					// has fired.
					ValidateProperty("CodigoCondPagto", value);
					
					// Handlers of the changing event still read the old value. Handlers of the
					// changed event, raised after the store, read the new one. Every data property
					// below follows this same order.
					RaiseDataMemberChanging("CodigoCondPagto");
					_CodigoCondPagto = value;
					RaiseDataMemberChanged("CodigoCondPagto");
				}
			}
		}

		// This is the store code, read through the store relation. The screen marks it as not
		// editable. Its lookup descriptor names IdBandeiraRede as a parameter of the store picker
		// for CodLoja, DescLoja and IdLoja, so the three are chosen together. CreateMetaDataMaps
		// gives it no map; the store link that is written is IdLoja.
		private string _CodLoja;
		[DataMember(Name="CodLoja", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.COD_LOJA", IsSuggestion=false, LookUpInfo="System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false")]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Código da Loja", Description="", Order=5, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		[BeltaroStringLength(20)]
		public string @CodLoja
		{
			get
			{
				return _CodLoja;
			}
			set
			{
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		// This property has no column behind it, because its EDM key is an empty literal. It is
		// excluded as a filter, and OnSearchingReplacement never sets it, so rows that come from a
		// search carry null here. DataMember still marks it as required.
		private string _Color;
		[DataMember(IsRequired=true, Name="Color", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="\"\"", IsSuggestion=false, LookUpInfo="")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Color", Description="", Order=0, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public string @Color
		{
			get
			{
				return _Color;
			}
			set
			{
				if (_Color != value)
				{
					ValidateProperty("Color", value);
					
					RaiseDataMemberChanging("Color");
					_Color = value;
					RaiseDataMemberChanged("Color");
				}
			}
		}

		// This is the start date of the joined condition's validity, not a column of the filter
		// row. OnSavingChanges rejects an insert or update when this date is today or earlier. For
		// example, on the 10th a date of the 10th fails and the 11th passes; a null date passes.
		// The screen shows it as a date and does not let the user edit it.
		private DateTime? _DataAtivar;
		[DataMember(Name="DataAtivar", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR", IsSuggestion=false, LookUpInfo="System.Nullable<System.DateTime>#DataAtivar#false##10:0##Data Ativação#2#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable###true#false")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Vigência Inicial)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"DataAtivar\" : \"Data Ativação\", \"DataDesativar\" : \"Data Desativação\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Lx Cond Pagto Status\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"DataAtivar\" : true, \"DataDesativar\" : true, \"IdCondicaoPagamento\" : false, \"UtilizaEmCompras\" : false, \"LxCondPagtoStatus\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Vigência Inicial", Description="", Order=2, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public DateTime? @DataAtivar
		{
			get
			{
				return _DataAtivar;
			}
			set
			{
				if (_DataAtivar != value)
				{
					ValidateProperty("DataAtivar", value);
					
					RaiseDataMemberChanging("DataAtivar");
					_DataAtivar = value;
					RaiseDataMemberChanged("DataAtivar");
				}
			}
		}

		// This is the end date of the joined condition's validity, read through the same relation
		// as DataAtivar. The screen does not let the user edit it, and CreateMetaDataMaps gives it
		// no map. OnSavingChanges does not look at it, so only DataAtivar is checked against
		// today.
		private DateTime? _DataDesativar;
		[DataMember(Name="DataDesativar", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DATA_DESATIVAR", IsSuggestion=false, LookUpInfo="System.Nullable<System.DateTime>#DataDesativar#false##10:0##Data Desativação#3#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable###true#false")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Vigência Final)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"DataAtivar\" : \"Data Ativação\", \"DataDesativar\" : \"Data Desativação\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Lx Cond Pagto Status\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"DataAtivar\" : true, \"DataDesativar\" : true, \"IdCondicaoPagamento\" : false, \"UtilizaEmCompras\" : false, \"LxCondPagtoStatus\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DATA_DESATIVAR];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Vigência Final", Description="", Order=4, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public DateTime? @DataDesativar
		{
			get
			{
				return _DataDesativar;
			}
			set
			{
				if (_DataDesativar != value)
				{
					ValidateProperty("DataDesativar", value);
					
					RaiseDataMemberChanging("DataDesativar");
					_DataDesativar = value;
					RaiseDataMemberChanged("DataDesativar");
				}
			}
		}

		// This is the condition's description, capped at 60 characters. DataMember marks it as
		// IsRequired, so the DataContract serializer fails to read a payload that leaves it out.
		// The search always sets it from the joined condition row.
		private string _DescCondicaoPgto;
		[DataMember(IsRequired=true, Name="DescCondicaoPgto", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO", IsSuggestion=false, LookUpInfo="System.String#DescCondicaoPgto#false##60:0##Condição de Pagamento#1#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable###true#false")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"DataAtivar\" : \"Data Ativação\", \"DataDesativar\" : \"Data Desativação\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Lx Cond Pagto Status\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"DataAtivar\" : true, \"DataDesativar\" : true, \"IdCondicaoPagamento\" : false, \"UtilizaEmCompras\" : false, \"LxCondPagtoStatus\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Condição de Pagamento", Description="", Order=5, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		[BeltaroStringLength(60)]
		public string @DescCondicaoPgto
		{
			get
			{
				return _DescCondicaoPgto;
			}
			set
			{
				if (_DescCondicaoPgto != value)
				{
					ValidateProperty("DescCondicaoPgto", value);
					
					RaiseDataMemberChanging("DescCondicaoPgto");
					_DescCondicaoPgto = value;
					RaiseDataMemberChanged("DescCondicaoPgto");
				}
			}
		}

		// This is the store description, read through the store relation. Its screen metadata
		// names CodLoja as the connected field, so it is shown together with the code the user
		// picks. It is capped at 60 characters.
		private string _DescLoja;
		[DataMember(Name="DescLoja", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA", IsSuggestion=false, LookUpInfo="System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Loja", Description="", Order=14, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		[BeltaroStringLength(60)]
		public string @DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		// This is the banner id, two relations away: store, then TBC_BANDEIRA_REDE.
		// OnSearchingReplacement casts it to int?, so a filter row whose store or banner is
		// missing gives null here instead of failing to materialize. The store lookup uses it as a
		// parameter.
		private int? _IdBandeiraRede;
		[DataMember(Name="IdBandeiraRede", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdBandeiraRede#false##12:0##Id Bandeira Rede#3#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Id Bandeira Rede", Description="", Order=5, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public int? @IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				if (_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		// This links the row to its payment condition. It is a non-nullable int that DataMember
		// marks as required, and it is mapped as the foreign key to LNF_CONDICAO_PAGAMENTO. A new
		// row holds 0, the int default, until a condition is chosen.
		private int _IdCondicaoPagamento;
		[DataMember(IsRequired=true, Name="IdCondicaoPagamento", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", IsSuggestion=false, LookUpInfo="Int32#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#4#false##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable###true#false")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (IdCondicaoPagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"DataAtivar\" : \"Data Ativação\", \"DataDesativar\" : \"Data Desativação\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Lx Cond Pagto Status\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"DataAtivar\" : true, \"DataDesativar\" : true, \"IdCondicaoPagamento\" : false, \"UtilizaEmCompras\" : false, \"LxCondPagtoStatus\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="IdCondicaoPagamento", Description="", Order=15, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public int @IdCondicaoPagamento
		{
			get
			{
				return _IdCondicaoPagamento;
			}
			set
			{
				if (_IdCondicaoPagamento != value)
				{
					ValidateProperty("IdCondicaoPagamento", value);
					
					RaiseDataMemberChanging("IdCondicaoPagamento");
					_IdCondicaoPagamento = value;
					RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}

		// This is the row key: it is marked [Key], and its map is the only one flagged IsKey. Its
		// metadata marks it as an automatic sequence, so a new row holds 0 here until a value is
		// assigned. TemporaryIdCondicaoPagamentoFiltro reports a key for such rows.
		private int _IdCondicaoPagamentoFiltro;
		[DataMember(IsRequired=true, Name="IdCondicaoPagamentoFiltro", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", IsSuggestion=false, LookUpInfo="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Id Condicao Pagamento Filtro", Description="", Order=3, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		[Key]
		public int @IdCondicaoPagamentoFiltro
		{
			get
			{
				return _IdCondicaoPagamentoFiltro;
			}
			set
			{
				if (_IdCondicaoPagamentoFiltro != value)
				{
					ValidateProperty("IdCondicaoPagamentoFiltro", value);
					
					RaiseDataMemberChanging("IdCondicaoPagamentoFiltro");
					_IdCondicaoPagamentoFiltro = value;
					RaiseDataMemberChanged("IdCondicaoPagamentoFiltro");
				}
			}
		}

		// This is the business group of the filter. OnSearchingReplacement reads it from
		// ID_GPECON_FILTRO on the filter row, and CreateMetaDataMaps maps it as a foreign key to
		// ID_GPECON through TBC_GRUPO_ECONOMICO. It is nullable, and no save rule here requires
		// it.
		private int? _IdGpecon;
		[DataMember(Name="IdGpecon", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion=false, LookUpInfo="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Id Gpecon", Description="", Order=3, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public int? @IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		// The type is nullable, but OnSavingChanges throws when the value is empty on an insert or
		// update, so a saved row needs a store. It is mapped as the foreign key to LJV_LOJA, and
		// the LjvLoja association uses it as the key that matches the parent store.
		private int? _IdLoja;
		[DataMember(Name="IdLoja", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.ID_LOJA", IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Id Loja", Description="", Order=24, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public int? @IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		// This status is stored on the filter row itself. The parameterless constructor starts it
		// at 3, and CreateMetaDataMaps maps it to a plain column that is neither a key nor a
		// foreign key. LxCondPagtoPadraoStatusName turns it into a label through the
		// LX_COND_PAGTO_STATUS domain.
		private int _LxCondPagtoPadraoStatus;
		[DataMember(IsRequired=true, Name="LxCondPagtoPadraoStatus", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS", IsSuggestion=false, LookUpInfo="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_COND_PAGTO_STATUS];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Lx Cond Pagto Padrao Status", Description="", Order=5, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public int @LxCondPagtoPadraoStatus
		{
			get
			{
				return _LxCondPagtoPadraoStatus;
			}
			set
			{
				if (_LxCondPagtoPadraoStatus != value)
				{
					ValidateProperty("LxCondPagtoPadraoStatus", value);
					
					RaiseDataMemberChanging("LxCondPagtoPadraoStatus");
					_LxCondPagtoPadraoStatus = value;
					RaiseDataMemberChanged("LxCondPagtoPadraoStatus");
				}
			}
		}

		// This is the status of the joined condition, not of the filter row. The parameterless
		// constructor starts it at 4. The screen does not let the user edit it, and
		// CreateMetaDataMaps gives it no map. It shares the LX_COND_PAGTO_STATUS domain with
		// LxCondPagtoPadraoStatus, and LxCondPagtoStatusName gives its label.
		private int _LxCondPagtoStatus;
		[DataMember(IsRequired=true, Name="LxCondPagtoStatus", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS", IsSuggestion=false, LookUpInfo="Int32#LxCondPagtoStatus#false##12:0##Lx Cond Pagto Status#6#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable###true#false")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_COND_PAGTO_STATUS];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Lx Cond Pagto Status)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"DataAtivar\" : \"Data Ativação\", \"DataDesativar\" : \"Data Desativação\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Lx Cond Pagto Status\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"DataAtivar\" : true, \"DataDesativar\" : true, \"IdCondicaoPagamento\" : false, \"UtilizaEmCompras\" : false, \"LxCondPagtoStatus\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Lx Cond Pagto Status", Description="", Order=17, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public int @LxCondPagtoStatus
		{
			get
			{
				return _LxCondPagtoStatus;
			}
			set
			{
				if (_LxCondPagtoStatus != value)
				{
					ValidateProperty("LxCondPagtoStatus", value);
					
					RaiseDataMemberChanging("LxCondPagtoStatus");
					_LxCondPagtoStatus = value;
					RaiseDataMemberChanged("LxCondPagtoStatus");
				}
			}
		}

		// This flag comes from the joined condition and shows as a check box that cannot be
		// edited. The condition lookup keeps only rows where it is true, so a condition picked
		// through that lookup carries true here. The search itself does not filter on it.
		private bool _UtilizaEmCompras;
		[DataMember(IsRequired=true, Name="UtilizaEmCompras", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS", IsSuggestion=false, LookUpInfo="Boolean#UtilizaEmCompras#false##0:0##Utiliza Em Compras#5#false##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#IQueryable###true#false")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Utiliza Em Compras)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"DataAtivar\" : \"Data Ativação\", \"DataDesativar\" : \"Data Desativação\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Lx Cond Pagto Status\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"DataAtivar\" : true, \"DataDesativar\" : true, \"IdCondicaoPagamento\" : false, \"UtilizaEmCompras\" : false, \"LxCondPagtoStatus\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Utiliza Em Compras", Description="", Order=29, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public bool @UtilizaEmCompras
		{
			get
			{
				return _UtilizaEmCompras;
			}
			set
			{
				if (_UtilizaEmCompras != value)
				{
					ValidateProperty("UtilizaEmCompras", value);
					
					RaiseDataMemberChanging("UtilizaEmCompras");
					_UtilizaEmCompras = value;
					RaiseDataMemberChanged("UtilizaEmCompras");
				}
			}
		}

		// Like Color, this property has no column behind it, is excluded as a filter and is not
		// set by the search, so search rows carry null. Its display metadata reuses the caption
		// Color.
		private string _TextColor;
		[DataMember(IsRequired=true, Name="TextColor", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey="\"\"", IsSuggestion=false, LookUpInfo="")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[Display(AutoGenerateField=true, Name="Color", Description="", Order=0, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public string TextColor
		{
			get
			{
				return _TextColor;
			}
			set
			{
				if (_TextColor != value)
				{
					ValidateProperty("TextColor", value);
					
					RaiseDataMemberChanging("TextColor");
					_TextColor = value;
					RaiseDataMemberChanged("TextColor");
				}
			}
		}

		// This holds a key for rows whose real IdCondicaoPagamentoFiltro cannot be used yet. It
		// has no publication or functional attributes, so it is not bound to any column and is
		// hidden from generated fields.
		private int _TemporaryIdCondicaoPagamentoFiltro;
		[DataMember(Name="TemporaryIdCondicaoPagamentoFiltro", EmitDefaultValue = true)]
		[Display(AutoGenerateField=false, Name="Id Condicao Pagamento Filtro (Tmp)", Description="Temporary Key", Order=3, GroupName="", ResourceType=null)] 
		[XmlAttribute()]
		[Editable(allowEdit: true)]
		public int TemporaryIdCondicaoPagamentoFiltro
		{
			get
			{
				// When the IsNullOrEmpty extension reports the stored value as empty, the getter
				// copies in the real key. For example, a row read with key 57 and no temporary key
				// reports 57. The copy then stays: if the real key later becomes 60, this property
				// still returns 57.
				if((_TemporaryIdCondicaoPagamentoFiltro).IsNullOrEmpty()) _TemporaryIdCondicaoPagamentoFiltro = _IdCondicaoPagamentoFiltro;
				return _TemporaryIdCondicaoPagamentoFiltro;
			}
			set
			{
                // Unlike the mapped properties, the setter runs no validation and raises no
                // events. It only skips the write when the value is the same.
                if (_TemporaryIdCondicaoPagamentoFiltro != value)
                    _TemporaryIdCondicaoPagamentoFiltro = value;
            }
		}

        // Returns a one-item list that holds just this row, because this view declares no detail
        // collections to flatten beside it. The method is virtual, so a subclass that has details
        // can add them.
        public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntities = new List<object>();
            flatEntities.Add(this);
            return flatEntities;
        }

        // The method is empty because this view holds no detail rows to clear. Like
        // GetFlatEntities, it is virtual so that a subclass with details can override it.
        public virtual void ResetDetails()
        {
        }

		
		// Builds the property-to-column maps for LNF_CONDICAO_PAGAMENTO_FILTRO, starting from the
		// list the base class returns and adding this view's entries to it.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
        
            // An entry that the base list already holds for the table is reused, so the table
            // appears only once. The maps added below then join any maps the base class put there.
            var entityMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO").FirstOrDefault();
            // When the base list has no entry for the table, a new one is built for the EDM type
            // LNF_CONDICAO_PAGAMENTO_FILTRO and appended.
            if (entityMap == null){
                entityMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO),
                    QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO"
                }; 
                metaDataMaps.Add(entityMap);
            }
			// Exactly five maps are added. The values taken from joined tables get none: the
			// codes, descriptions, dates, banner, condition status and purchase flag. This first
			// map writes IdLoja to ID_LOJA as a foreign key through the LJV_LOJA relation.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
			// LxCondPagtoPadraoStatus is the one mapped property that is a plain column of the
			// filter table, neither a key nor a foreign key.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS", Source = "LxCondPagtoPadraoStatus", Target = "LX_COND_PAGTO_PADRAO_STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
			// This map is the only one flagged IsKey, and it ties IdCondicaoPagamentoFiltro to
			// ID_CONDICAO_PAGAMENTO_FILTRO.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO", Source = "IdCondicaoPagamentoFiltro", Target = "ID_CONDICAO_PAGAMENTO_FILTRO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO" });
			// IdGpecon is mapped as a foreign key to ID_GPECON through the TBC_GRUPO_ECONOMICO
			// relation, while the search reads it from ID_GPECON_FILTRO.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
			// IdCondicaoPagamento is mapped as a foreign key to LNF_CONDICAO_PAGAMENTO. It is the
			// one mapped value that records which condition the filter belongs to.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
			
			// The list returned is the same object the base call produced, now holding the added
			// or extended entry.
			return metaDataMaps;
		}
		
		#region Enum Generated
		// The condition lookup query arrives by reference, and assigning a new query to
		// searchDefinition narrows what the picker lists. The property name and the search are not
		// used.
		public static void OnLookingUpLookUpLnfCondicaoPagamento(ref IQueryable<LookUpLnfCondicaoPagamento> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch) {
// Only conditions whose UtilizaEmCompras is true stay in the picker, and conditions not flagged
// for purchases drop out.
searchDefinition = searchDefinition.Where(x => x.UtilizaEmCompras == true);
}public Dictionary<string, string> GetLxCondPagtoPadraoStatusValues()
        {
            // Both name properties read this same domain. Its keys are status numbers written as
            // strings, and its values are their labels.
            return LX_COND_PAGTO_STATUS.GetValues();
        }

        // This field holds the last label computed. The getter overwrites it on each read, except
        // on its first branch.
        private string _lxCondPagtoPadraoStatusName;
        [DataMember(IsRequired = false, Name = "LxCondPagtoPadraoStatusName", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Display(AutoGenerateField=true, Name="Lx Cond Pagto Padrao Status", Description="", Order=0, GroupName="", ResourceType=null)] 
        [XmlAttribute()]
        [Editable(allowEdit: false)]
        public string LxCondPagtoPadraoStatusName
        {
            get
            {
                if (LxCondPagtoPadraoStatus.IsNull())
                {
                    _lxCondPagtoPadraoStatusName = string.Empty;
                }
                else
                {
                    // The key is the status written as text. For example, status 3 becomes "3",
                    // and the label for "3" comes from the domain.
                    string key = LxCondPagtoPadraoStatus.ToString();
                    Dictionary<string, string> values = GetLxCondPagtoPadraoStatusValues();
                    // A status missing from the domain gives an empty string rather than an
                    // exception. For example, a status of 9 with no "9" entry reads as "".
                    string name = values.ContainsKey(key) ? values[key] : string.Empty;
                    // Each read recomputes the label from the current status, so a value given to
                    // the setter lasts only until the next read.
                    if (name != _lxCondPagtoPadraoStatusName) _lxCondPagtoPadraoStatusName = name;
                }
                // The returned label follows the status as it is at the moment of the read, not as
                // it was when the row loaded.
                return _lxCondPagtoPadraoStatusName;
            }
            set
            {
                // The setter stores the text without any check. The next read of the getter
                // replaces it with the label for the current status.
                _lxCondPagtoPadraoStatusName = value;
            }
        }

        // This reads the same LX_COND_PAGTO_STATUS domain as GetLxCondPagtoPadraoStatusValues,
        // because both statuses share that domain.
        public Dictionary<string, string> GetLxCondPagtoStatusValues()
        {
            return LX_COND_PAGTO_STATUS.GetValues();
        }

        // This field holds the last computed label for the condition's status, on the same pattern
        // as _lxCondPagtoPadraoStatusName.
        private string _lxCondPagtoStatusName;
        [DataMember(IsRequired = false, Name = "LxCondPagtoStatusName", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Display(AutoGenerateField=true, Name="Lx Cond Pagto Status", Description="", Order=0, GroupName="", ResourceType=null)] 
        [XmlAttribute()]
        [Editable(allowEdit: false)]
        public string LxCondPagtoStatusName
        {
            get
            {
                if (LxCondPagtoStatus.IsNull())
                {
                    _lxCondPagtoStatusName = string.Empty;
                }
                else
                {
                    // For example, with the constructor default of 4, the key is "4", and the
                    // label is the domain's entry for "4".
                    string key = LxCondPagtoStatus.ToString();
                    Dictionary<string, string> values = GetLxCondPagtoStatusValues();
                    // A status absent from the domain reads as an empty string, the same as for
                    // LxCondPagtoPadraoStatusName.
                    string name = values.ContainsKey(key) ? values[key] : string.Empty;
                    if (name != _lxCondPagtoStatusName) _lxCondPagtoStatusName = name;
                }
                return _lxCondPagtoStatusName;
            }
            set
            {
                // As with the other name property, a value set here is replaced on the next read
                // by the label recomputed from LxCondPagtoStatus.
                _lxCondPagtoStatusName = value;
            }
        }
        // This runs on the store lookup query before it executes. It reassigns searchDefinition to
        // narrow it by business group, and the property name and the search are not used.
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch) {
// The current user's business group is read once per lookup call through UserServiceHelper and
// compared below with the second value.
var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
var idBeltaro =UserServiceHelper.GetCurrentIdBeltaro();

// A user whose business group equals the value from GetCurrentIdBeltaro sees every store. Any
// other user sees only stores of their own group plus stores with no group at all. For example,
// with current group 7 and the other value 1, stores with IdGpecon 7 or null stay in the lookup
// and a store with IdGpecon 5 is dropped. If both values are equal, including both null, no filter
// is added.
if(idGpecon != idBeltaro)searchDefinition = searchDefinition.Where(f => 
	f.IdGpecon == idGpecon 
	|| f.IdGpecon == null
	);}
		#endregion
	}
	#endregion
}
