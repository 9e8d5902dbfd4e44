/*
 * Declares a serializable SKU entity that derives from Entity and carries column, lookup and
 * display metadata in attributes. Each public property follows the same setter sequence: it
 * ignores a value equal to the current one, calls ValidateProperty, raises
 * RaiseDataMemberChanging, stores the value, then raises RaiseDataMemberChanged. The EdmKey and
 * FilterDataKey strings tie each property to a PRD_SKU_PRODUTO column, or to a column reached
 * through a related table. Many further backing fields are declared at the end without accessors.
 * They hold ids, descriptions, flags and quantities for the same record and its related tables.
 */
using Beltaro.Data;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Data.Objects.SqlClient;
using System.Data.SqlTypes;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	// The class-level FunctionalPoint string describes the entity as a whole. It names
	// PRD_SKU_PRODUTO as the EDM entity and PRD_ARTIGO as its parent, and uses IdSku as the
	// temporary key. Its Entities list pairs each table with the key property that joins it,
	// including four numbered variant-value keys and a horizontal one. The SubQueryInfo text
	// contains the #ParentAlias# and #Alias# placeholders, which must be replaced before the SQL
	// is usable. DataContract exposes the type on the wire as PrdSkuProduto. IsReference false
	// means shared instances are serialized as separate copies rather than as references.
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[PrdSkuProduto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSku];ReadOnly[false];Entities[PRD_SKU_PRODUTO:IdSku|LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegra|LCF_COD_ESPECIFICADOR_ST:IdCest|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor1|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor2|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor3|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor4|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValorHorizontal];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_PRODUTO_LISTA as #Alias#];EdmEntityName[PRD_SKU_PRODUTO];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#GEO_PAIS(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
		[DataContract(Name = "PrdSkuProduto", IsReference = false)]
		public partial class PrdSkuProdutoParentComposition : Entity
		{
			#region Properties - Fields
			// Backing store for Altura; null means no height is set. Precision 14:3 allows 14
			// digits in total, 3 of them decimal. DataFormatString N0 shows no decimals, so a
			// stored 1.250 is displayed as "1" while the full value is kept.
			private System.Nullable<decimal> _Altura;
			/// <summary>
			/// Gets or sets the value of the Altura property.
			/// </summary>
			[DataMember(Name = "Altura", EmitDefaultValue = true)]
			[XmlAttribute]
			[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ALTURA];IsMeasure[false]")]
			[EditableAttribute(true, AllowInitialValue = true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ALTURA")]
			[Display(Name = "Altura", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
			public System.Nullable<decimal> Altura
			{
				// Returns the stored value directly, with no validation or conversion on read.
				get
				{
					return _Altura;
				}
				set
				{
					// The lifted comparison on decimal? treats two nulls as equal and null against
					// 0 as different. Decimal equality ignores scale, so assigning 1.00 over 1.0
					// counts as no change: no event fires and the old scale stays.
					if (_Altura != value)
					{
						// Validation runs before anything changes. If it throws, the field keeps
						// its old value and neither event is raised.
						this.ValidateProperty("Altura", value);
						// The changing notification must come before the assignment, so its
						// listeners still see the previous height.
						this.RaiseDataMemberChanging("Altura");
						_Altura = value;
						// The changed notification comes after the assignment, so its listeners
						// read the new value.
						this.RaiseDataMemberChanged("Altura");
					}
				}
			}

			// Holds the code of the linked rule-grouping record, limited to 5 characters by
			// BeltaroStringLength. The lookup stores the code here, while the Entities list joins
			// the table through IdAgrupadorRegra. LookUpColumns shows the code and description and
			// hides the id.
			private string _CodAgrupadorRegra;
			/// <summary>
			/// Gets or sets the value of the CodAgrupadorRegra property.
			/// </summary>
			[DataMember(Name = "CodAgrupadorRegra", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroStringLength(5)]
			[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Código do Agrupador de Regra)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"CodAgrupadorRegra\" : \"Código do Agrupador de Regra\", \"DescAgrupadorRegra\" : \"Agrupador Regra\"}];LookUpColumns[{\"IdAgrupadorRegra\" : false, \"CodAgrupadorRegra\" : true, \"DescAgrupadorRegra\" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
			[EditableAttribute(true, AllowInitialValue = true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegra#false##5:0##Código do Agrupador de Regra#1#true##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
			[Display(Name = "Código do Agrupador de Regra", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
			public string CodAgrupadorRegra
			{
				get
				{
					return _CodAgrupadorRegra;
				}
				set
				{
					// String inequality is an ordinal value comparison. Replacing null with ""
					// counts as a change, and so does "ab" with "AB"; each triggers validation and
					// both events.
					if (_CodAgrupadorRegra != value)
					{
						// The property name is passed as a literal. Renaming the property without
						// updating these strings would validate and notify under the old name.
						this.ValidateProperty("CodAgrupadorRegra", value);
						this.RaiseDataMemberChanging("CodAgrupadorRegra");
						_CodAgrupadorRegra = value;
						this.RaiseDataMemberChanged("CodAgrupadorRegra");
					}
				}
			}

			// Holds the CEST code chosen through the LookUpLcfCodEspecificadorSt lookup, up to 20
			// characters. The table it comes from is keyed in the class metadata by IdCest.
			private string _CodCest;
			/// <summary>
			/// Gets or sets the value of the CodCest property.
			/// </summary>
			[DataMember(Name = "CodCest", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt];LookUpTitle[Seleção de (Código do CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorSt];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"CodCest\" : true, \"DescCest\" : true, \"IdCest\" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]")]
			[EditableAttribute(true, AllowInitialValue = true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCest#false##200##Código do CEST#0#true##::LookUpLcfCodEspecificadorSt##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
			[Display(Name = "Código do CEST", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
			public string CodCest
			{
				get
				{
					return _CodCest;
				}
				set
				{
					// The same ordinal comparison applies: only a different string value,
					// including a null/empty swap, passes into validation.
					if (_CodCest != value)
					{
						this.ValidateProperty("CodCest", value);
						this.RaiseDataMemberChanging("CodCest");
						_CodCest = value;
						this.RaiseDataMemberChanged("CodCest");
					}
				}
			}

			// Holds the fiscal classification code, up to 20 characters, chosen through the
			// LookUpLcfClassificacaoFiscal lookup. Its FilterDataKey runs through
			// LCF_CLASSIFICACAO_FISCAL rather than a column of the SKU table.
			private string _CodClassifFiscal;
			/// <summary>
			/// Gets or sets the value of the CodClassifFiscal property.
			/// </summary>
			[DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassificacaoFiscal];LookUpTitle[Seleção de (Código da Classificação Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscal];LookUpFinalize[finalizeLookUpLcfClassificacaoFiscal];LookUpDisplayColumns[{\"IdClassifFiscal\" : \"Id Classif Fiscal\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"IdClassifFiscal\" : false, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
			[EditableAttribute(true, AllowInitialValue = true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscal#false##20:0##Código da Classificação Fiscal#1#true##::LookUpLcfClassificacaoFiscal##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
			[Display(Name = "Código da Classificação Fiscal", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
			public string CodClassifFiscal
			{
				// Plain read of the stored code; the getter does not fetch the related
				// description.
				get
				{
					return _CodClassifFiscal;
				}
				set
				{
					if (_CodClassifFiscal != value)
					{
						this.ValidateProperty("CodClassifFiscal", value);
						this.RaiseDataMemberChanging("CodClassifFiscal");
						_CodClassifFiscal = value;
						this.RaiseDataMemberChanged("CodClassifFiscal");
					}
				}
			}

			// Free-text fiscal item code of up to 60 characters. Unlike the neighbouring codes it
			// uses a TextBox with no lookup, and it maps straight to
			// PRD_SKU_PRODUTO.COD_ITEM_FISCAL.
			private string _CodItemFiscal;
			/// <summary>
			/// Gets or sets the value of the CodItemFiscal property.
			/// </summary>
			[DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.COD_ITEM_FISCAL];IsMeasure[false]")]
			[EditableAttribute(true, AllowInitialValue = true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.COD_ITEM_FISCAL")]
			[Display(Name = "Cod Item Fiscal", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
			public string CodItemFiscal
			{
				get
				{
					return _CodItemFiscal;
				}
				set
				{
					// A changed value reaches ValidateProperty, where the 5-character-style length
					// rules declared by attributes are checked; here the limit is 60.
					if (_CodItemFiscal != value)
					{
						this.ValidateProperty("CodItemFiscal", value);
						this.RaiseDataMemberChanging("CodItemFiscal");
						_CodItemFiscal = value;
						this.RaiseDataMemberChanged("CodItemFiscal");
					}
				}
			}

			// Holds the merchandise-origin code, up to 5 characters, chosen through
			// LookUpLcfOrigemMercadoria. The matching numeric id is kept separately in
			// _IdOrigemMercadoria, which is a nullable byte.
			private string _CodOrigemMercadoria;
			/// <summary>
			/// Gets or sets the value of the CodOrigemMercadoria property.
			/// </summary>
			[DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroStringLength(5)]
			[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Código da Origem da Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"CodOrigemMercadoria\" : \"Código da Origem da Mercadoria\", \"DescOrigemMercadoria\" : \"Origem da Mercadoria\"}];LookUpColumns[{\"IdOrigemMercadoria\" : false, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
			[EditableAttribute(true, AllowInitialValue = true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodOrigemMercadoria#false##5:0##Código da Origem da Mercadoria#1#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
			[Display(Name = "Código da Origem da Mercadoria", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
			public string CodOrigemMercadoria
			{
				get
				{
					return _CodOrigemMercadoria;
				}
				set
				{
					// As with the other codes, only an ordinal string difference runs validation
					// and raises notifications.
					if (_CodOrigemMercadoria != value)
					{
						this.ValidateProperty("CodOrigemMercadoria", value);
						this.RaiseDataMemberChanging("CodOrigemMercadoria");
						_CodOrigemMercadoria = value;
						this.RaiseDataMemberChanged("CodOrigemMercadoria");
					}
				}
			}

			// SKU code of up to 25 characters. DataMember IsRequired means the data contract
			// serializer rejects incoming data that lacks a CodSku element. IsNull[false] in the
			// metadata marks the column as non-nullable, and Display Order 2 places it after the
			// Order 1 fields.
			private string _CodSku;
			/// <summary>
			/// Gets or sets the value of the CodSku property.
			/// </summary>
			[DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroStringLength(25)]
			[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true}];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
			[EditableAttribute(true, AllowInitialValue = true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.COD_SKU")]
			[Display(Name = "Código do SKU", Description = "", GroupName = "", AutoGenerateField = true, Order = 2)]
			public string CodSku
			{
				get
				{
					return _CodSku;
				}
				set
				{
					// A duplicate assignment of the same code is skipped entirely, so setting an
					// unchanged key raises no change events.
					if (_CodSku != value)
					{
						this.ValidateProperty("CodSku", value);
						this.RaiseDataMemberChanging("CodSku");
						_CodSku = value;
						this.RaiseDataMemberChanged("CodSku");
					}
				}
			}

			// Length counterpart of Altura, with the same 14:3 precision and N0 display rule.
			// Display Order 4 sorts it after CodSku.
			private System.Nullable<decimal> _Comprimento;
			/// <summary>
			/// Gets or sets the value of the Comprimento property.
			/// </summary>
			[DataMember(Name = "Comprimento", EmitDefaultValue = true)]
			[XmlAttribute]
			[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.COMPRIMENTO];IsMeasure[false]")]
			[EditableAttribute(true, AllowInitialValue = true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.COMPRIMENTO")]
			[Display(Name = "Comprimento", Description = "", GroupName = "", AutoGenerateField = true, Order = 4)]
			public System.Nullable<decimal> Comprimento
			{
				get
				{
					return _Comprimento;
				}
				set
				{
					// The same lifted decimal? comparison as Altura applies: null to null is
					// ignored, null to 0 is a change, and a difference only in scale is not.
					if (_Comprimento != value)
					{
						this.ValidateProperty("Comprimento", value);
						this.RaiseDataMemberChanging("Comprimento");
						_Comprimento = value;
						this.RaiseDataMemberChanged("Comprimento");
					}
				}
			}

			// Non-nullable, so an unset update timestamp is DateTime.MinValue rather than null.
			// The nullable _DataCadastro beside it can stay null.
			private System.DateTime _DataAtualizacao;
			private System.Nullable<System.DateTime> _DataCadastro;
			private string _DescAgrupadorRegra;
			private string _DescCest;
			private string _DescClassifFiscal;
			private string _DescFinalidade;
			private string _DescItemFiscal;
			private string _DescOrigemMercadoria;
			private string _DescSku;
			// These flags and the other non-nullable bools start as false until assigned.
			private bool _DesmembraItemEstoque;
			private bool _DesmembraItemFiscal;
			private bool _DesmembraItemVenda;
			private System.Nullable<decimal> _Espessura;
			// None of the fields from here down carry DataMember, so the data contract serializer
			// leaves them out. The class-level Serializable attribute still lets field-based
			// formatters include them.
			private System.Nullable<int> _ExIdItemFiscal;
			private System.Nullable<int> _IdAgrupadorRegra;
			// A plain int, so an unassigned article id reads as 0 rather than null.
			private int _IdArtigo;
			private System.Nullable<int> _IdCest;
			private System.Nullable<short> _IdClassifFiscal;
			private System.Nullable<short> _IdFinalidade;
			// A nullable byte, so the origin id is limited to 0–255 or null.
			private System.Nullable<byte> _IdOrigemMercadoria;
			// These four fields and _IdPrdVarianteValorHorizontal match the variant-value keys
			// named in the class-level Entities list, each joining a PRD_ARTIGO_VARIANTE_VALOR
			// row.
			private System.Nullable<int> _IdPrdVarianteValor1;
			private System.Nullable<int> _IdPrdVarianteValor2;
			private System.Nullable<int> _IdPrdVarianteValor3;
			private System.Nullable<int> _IdPrdVarianteValor4;
			private System.Nullable<int> _IdPrdVarianteValorHorizontal;
			// The IdSku that the class metadata declares as the temporary key; being an int, it is
			// 0 until a value is assigned.
			private int _IdSku;
			private bool _Inativo;
			private bool _IndicaNumeroSerie;
			private System.Nullable<bool> _IndicaProduto;
			private bool _IndicaSkuCompra;
			private bool _IndicaSkuVenda;
			// _Labe3 is spelled this way, unlike _Label1, _Label2 and _Label4 around it. Any code
			// referring to it must use the name exactly as written.
			private string _Labe3;
			private string _Label1;
			private string _Label2;
			private string _Label4;
			private string _LabelHorizontal;
			private System.Nullable<decimal> _Largura;
			// Byte-valued counterparts of the string fields _lxCodigoItemFiscalName and
			// _lxEmbalagemName declared at the end.
			private byte _LxCodigoItemFiscal;
			private byte _LxEmbalagem;
			private System.Nullable<decimal> _MultiploUnidade;
			private string _NomeUnidade;
			private string _ObsSku;
			private System.Nullable<short> _OrdemVisualizacao;
			// Defaults to false, like _PermiteEditar further down, until a value is assigned.
			private bool _PermiteExcluir;
			private System.Nullable<decimal> _PesoBruto;
			private System.Nullable<decimal> _PesoLiquido;
			// These purchase quantities are nullable decimals, so absence is null rather than
			// zero.
			private System.Nullable<decimal> _QtdeLoteEconomicoCompra;
			private System.Nullable<decimal> _QtdeMinCompra;
			private System.Nullable<decimal> _QtdeMultiploCompra;
			private string _SimboloUnidade;
			// String fields here start as null, so code that reads them must allow for null and
			// not assume an empty string.
			private string _CodArtigo;
			private string _CodAtributo;
			private string _CodTabelaPreco;
			private bool _CtrlEstoque;
			private string _DescArtigo;
			private string _DescAtributo;
			private string _DescAtributoDefinicaoGrade;
			private string _DescAtributoDefinicaoValor1;
			private string _DescAtributoDefinicaoValor2;
			private string _DescAtributoDefinicaoValor3;
			private string _DescAtributoDefinicaoValor4;
			private string _DescClasseVariante;
			private string _DescGrade;
			private string _DescGrupoEconomico;
			private string _DescResumidaAtributoGrade;
			private string _DescResumidaAtributoValor1;
			private string _DescResumidaAtributoValor2;
			private string _DescResumidaAtributoValor3;
			private string _DescResumidaAtributoValor4;
			private string _DescStatus;
			// The nullable ints in this group distinguish "no link" (null) from an id of 0.
			private System.Nullable<int> _IdAtributo;
			private System.Nullable<int> _IdAtributoDefinicaoGrade;
			private System.Nullable<int> _IdAtributoDefinicaoValor1;
			private System.Nullable<int> _IdAtributoDefinicaoValor2;
			private System.Nullable<int> _IdAtributoDefinicaoValor3;
			private System.Nullable<int> _IdAtributoDefinicaoValor4;
			// These are non-nullable short and int, unlike most ids here, so they read 0 when
			// unset.
			private short _IdClasse;
			private int _IdClasseVariante;
			private System.Nullable<short> _IdFinalidadeSKU;
			private System.Nullable<int> _IdGpecon;
			private System.Nullable<int> _IdGrade;
			private System.Nullable<int> _IdMarcaFabricanteAtributo;
			private System.Nullable<int> _IdPrdClasseVarianteNivel1;
			private System.Nullable<int> _IdPrdClasseVarianteNivel2;
			private System.Nullable<int> _IdPrdClasseVarianteNivel3;
			private System.Nullable<int> _IdPrdClasseVarianteNivel4;
			// The non-nullable group ids and the _Merc1 fields default to 0.
			private int _IdPrdGrupoMercadologico1;
			private short _IdStatus;
			private System.Nullable<short> _IdUnidadeMedida;
			private bool _InativoSku;
			private System.Nullable<bool> _IndicaMarcaPropria;
			private string _LxIndicadorMercadoria;
			private int _Merc1IdPrdGrupoMercadologico;
			private int _Merc1IdPrdMercadologico;
			// Four numbered level fields, laid out in parallel with the four variant-value and
			// class-variant-level fields above.
			private System.Nullable<int> _Nivel1Atributo;
			private System.Nullable<int> _Nivel2Atributo;
			private System.Nullable<int> _Nivel3Atributo;
			private System.Nullable<int> _Nivel4Atributo;
			// _NumeroDecimais is a nullable byte (0–255 or null), while _NumeroDecimaisMax is a
			// plain byte and always has a value, 0 by default.
			private System.Nullable<byte> _NumeroDecimais;
			private byte _NumeroDecimaisMax;
			private System.Nullable<decimal> _Peso;
			private bool _VariaPrecoSku;
			private bool _GeraCBSku;
			// Three fields for a copy source: a code, a description and a non-nullable id that is
			// 0 until set.
			private string _CodArtigoCopia;
			private string _DescArtigoCopia;
			private int _IdArtigoCopia;
			private bool _PermiteEditar;
			// These three strings pair with the byte fields _LxCodigoItemFiscal and _LxEmbalagem
			// and the string _LxIndicadorMercadoria. Their lowercase "lx" prefix differs from
			// those fields' "Lx".
			private string _lxCodigoItemFiscalName;
			private string _lxEmbalagemName;
			private string _lxIndicadorMercadoriaName;
			#endregion
		}
}
