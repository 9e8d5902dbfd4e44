/*
 * Models one barcode row of a SKU as a serializable entity. Its properties carry both the row's
 * own columns (the PRD_SKU_CODIGO_BARRA.* paths) and values reached through the parent
 * PRD_SKU_PRODUTO relation. Every property setter follows the same sequence: it returns early when
 * the new value equals the stored one, otherwise calls ValidateProperty, raises
 * RaiseDataMemberChanging, stores the value, and raises RaiseDataMemberChanged. Attributes on each
 * member carry the column path, display order, precision and editor kind. The long run of private
 * fields at the end holds further SKU, article, fiscal and classification values as plain typed
 * storage.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{

	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Opl.Artigo.BV.Artigo;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// PrdSkuCodigoBarra is a Entity type. (Entities are mutable types identified by IDs.)
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSkuCodigoBarra];ReadOnly[false];Entities[PRD_SKU_CODIGO_BARRA:IdSkuCodigoBarra];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_CODIGO_BARRA_LISTA as #Alias#];EdmEntityName[PRD_SKU_CODIGO_BARRA];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#GEO_PAIS(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[PRD_SKU_PRODUTO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "PrdSkuCodigoBarra")]
	public partial class PrdSkuCodigoBarra : Entity
	{
		// Barcode text, limited to 25 characters by BeltaroStringLength and marked required and
		// non-null. ValidateProperty applies these rules on assignment, so a value that is too
		// long is rejected before any change is raised.
		private string _CodigoBarra;
		/// <summary>
		/// The CodigoBarra property. Type: String Precision: 25
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código de Barras", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.CODIGO_BARRA")]
		public string CodigoBarra 
		{ 
			get 
			{ 
				return _CodigoBarra; 
			} 

			set 
			{ 
				// Strings are compared by value, so the guard is ordinal and case-sensitive.
				// Assigning "ABC" over "abc" counts as a change, and so does "" over null.
				// Assigning an identical string skips validation and both events.
				if (_CodigoBarra != value)
				{
					// Validation runs on the candidate value before anything is stored. If this
					// call throws, the field keeps its old value and neither event fires.
					this.ValidateProperty("CodigoBarra", value);
					// The changing event is raised while the getter still returns the old value,
					// and the changed event only after the assignment. Listeners can therefore
					// read the before and after values. Swapping these lines would hide one of
					// them.
					RaiseDataMemberChanging("CodigoBarra");
					_CodigoBarra = value;
					RaiseDataMemberChanged("CodigoBarra");
				}
			} 
		} 

		// Holds the owning SKU's id. Its filter key goes through PRD_SKU_PRODUTO.ID_SKU, which
		// ties this row to its parent SKU record.
		private int _IdSku;
		/// <summary>
		/// The IdSku property. Type: Int32 Precision: 12
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Sku1", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU")]
		public int IdSku 
		{ 
			get 
			{ 
				return _IdSku; 
			} 

			set 
			{ 
				// For an int the guard is a plain numeric comparison. On a new object the field is
				// 0, so assigning 0 raises nothing.
				if (_IdSku != value)
				{
					this.ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			} 
		} 

		// Primary key of the barcode row, marked with [Key] and flagged in its metadata as an
		// automatic sequence. It is a 64-bit long, unlike the int used for IdSku.
		private long _IdSkuCodigoBarra;
		/// <summary>
		/// The IdSkuCodigoBarra property. Type: Int64 Precision: 24
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSkuCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Sku Codigo Barra", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
		[Key]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA")]
		public long IdSkuCodigoBarra 
		{ 
			get 
			{ 
				return _IdSkuCodigoBarra; 
			} 

			set 
			{ 
				// The key goes through the same guard as any other field. On a fresh instance the
				// field is already 0, so setting it to 0 skips validation and both events. Any
				// other value runs the full validate-and-notify sequence even though it changes
				// the entity's identity.
				if (_IdSkuCodigoBarra != value)
				{
					this.ValidateProperty("IdSkuCodigoBarra", value);
					RaiseDataMemberChanging("IdSkuCodigoBarra");
					_IdSkuCodigoBarra = value;
					RaiseDataMemberChanged("IdSkuCodigoBarra");
				}
			} 
		} 

		// Row-level inactive flag, shown as a checkbox. A new instance reads false until set.
		private bool _Inativo;
		/// <summary>
		/// The Inativo property. Type: Boolean Precision: 0
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.INATIVO")]
		public bool Inativo 
		{ 
			get 
			{ 
				return _Inativo; 
			} 

			set 
			{ 
				// Since a bool field starts false, assigning false to a new instance is a no-op,
				// and only true triggers validation and events.
				if (_Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			} 
		} 

		// Flag shown as "Alternativo". It is stored per barcode row, so one SKU can have several
		// rows with different values.
		private bool _IndicaAlternativo;
		/// <summary>
		/// The IndicaAlternativo property. Type: Boolean Precision: 0
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaAlternativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Alternativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.INDICA_ALTERNATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.INDICA_ALTERNATIVO")]
		public bool IndicaAlternativo 
		{ 
			get 
			{ 
				return _IndicaAlternativo; 
			} 

			set 
			{ 
				if (_IndicaAlternativo != value)
				{
					this.ValidateProperty("IndicaAlternativo", value);
					RaiseDataMemberChanging("IndicaAlternativo");
					_IndicaAlternativo = value;
					RaiseDataMemberChanged("IndicaAlternativo");
				}
			} 
		} 

		// Flag shown as the main fiscal GTIN, kept per barcode row like the other flags.
		private bool _IndicaGtinFiscal;
		/// <summary>
		/// The IndicaGtinFiscal property. Type: Boolean Precision: 0
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaGtinFiscal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "GTIN Fiscal Principal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL")]
		public bool IndicaGtinFiscal 
		{ 
			get 
			{ 
				return _IndicaGtinFiscal; 
			} 

			set 
			{ 
				if (_IndicaGtinFiscal != value)
				{
					this.ValidateProperty("IndicaGtinFiscal", value);
					RaiseDataMemberChanging("IndicaGtinFiscal");
					_IndicaGtinFiscal = value;
					RaiseDataMemberChanged("IndicaGtinFiscal");
				}
			} 
		} 

		// Barcode type code stored as a byte, so it holds 0 to 255, matching its three-digit
		// precision. It uses the LX_TIPO_CODIGO_BARRA domain in a combo box. Being non-nullable,
		// an unset value reads 0. Unlike the barcode and the flags, its DataMember is not marked
		// required.
		private byte _LxTipoCodigoBarra;
		/// <summary>
		/// The LxTipoCodigoBarra property. Type: Byte Precision: 3
		/// </summary>
		[DataMember(Name = "LxTipoCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Código de Barra", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_CODIGO_BARRA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA")]
		public byte LxTipoCodigoBarra 
		{ 
			get 
			{ 
				return _LxTipoCodigoBarra; 
			} 

			set 
			{ 
				// Byte comparison: reassigning the same code, for example 3 over 3, is skipped.
				if (_LxTipoCodigoBarra != value)
				{
					this.ValidateProperty("LxTipoCodigoBarra", value);
					RaiseDataMemberChanging("LxTipoCodigoBarra");
					_LxTipoCodigoBarra = value;
					RaiseDataMemberChanged("LxTipoCodigoBarra");
				}
			} 
		} 

		// Generation mode chosen in a combo box from the ModoGeracaoCodigoBarra domain. Its
		// metadata gives "-1" as default and as EdmKey, a literal rather than a column path like
		// the other fields, and excludes it from filtering. The backing field itself starts null,
		// because nothing here assigns that default.
		private string _DescSequencialCodigoBarra;
		/// <summary>
		/// The DescSequencialCodigoBarra property. Type: String Precision: 0
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescSequencialCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Modo Geração Cód. Barra", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[ModoGeracaoCodigoBarra];KpiName[];KpiRelatedAttribute[];DefaultValue[\"-1\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['-1'];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"-1\"")]
		public string DescSequencialCodigoBarra 
		{ 
			get 
			{ 
				return _DescSequencialCodigoBarra; 
			} 

			set 
			{ 
				if (_DescSequencialCodigoBarra != value)
				{
					this.ValidateProperty("DescSequencialCodigoBarra", value);
					RaiseDataMemberChanging("DescSequencialCodigoBarra");
					_DescSequencialCodigoBarra = value;
					RaiseDataMemberChanged("DescSequencialCodigoBarra");
				}
			} 
		} 

		// Height read through the parent SKU (PRD_SKU_PRODUTO.ALTURA), nullable so an unset height
		// stays null. Metadata allows three decimals, but the N0 display format shows none. For
		// example, 12.345 is displayed as "12".
		private System.Nullable<decimal> _Altura;
		/// <summary>
		/// The Altura property. Type: Decimal (Nullable) Precision: 14
		/// </summary>
		[DataMember(Name = "Altura", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Altura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ALTURA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ALTURA")]
		public System.Nullable<decimal> Altura 
		{ 
			get 
			{ 
				return _Altura; 
			} 

			set 
			{ 
				// The comparison is lifted over nullable decimals: null over null is skipped,
				// while 0 over null counts as a change. Decimal equality ignores scale, so
				// assigning 1.00 over 1.0 is skipped and the stored value keeps its scale of one
				// digit.
				if (_Altura != value)
				{
					this.ValidateProperty("Altura", value);
					RaiseDataMemberChanging("Altura");
					_Altura = value;
					RaiseDataMemberChanged("Altura");
				}
			} 
		} 

		// Rule-grouping code limited to five characters. It is reached two relations away, through
		// the SKU and LCF_AGRUPADOR_REGRA_PRODUTO, and edited with a lookup box.
		private string _CodAgrupadorRegra;
		/// <summary>
		/// The CodAgrupadorRegra property. Type: String Precision: 5
		/// </summary>
		[DataMember(Name = "CodAgrupadorRegra", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do Agrupador de Regra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
		public string CodAgrupadorRegra 
		{ 
			get 
			{ 
				return _CodAgrupadorRegra; 
			} 

			set 
			{ 
				if (_CodAgrupadorRegra != value)
				{
					this.ValidateProperty("CodAgrupadorRegra", value);
					RaiseDataMemberChanging("CodAgrupadorRegra");
					_CodAgrupadorRegra = value;
					RaiseDataMemberChanged("CodAgrupadorRegra");
				}
			} 
		} 

		// CEST code of up to 20 characters, reached through the SKU and LCF_COD_ESPECIFICADOR_ST.
		private string _CodCest;
		/// <summary>
		/// The CodCest property. Type: String Precision: 20
		/// </summary>
		[DataMember(Name = "CodCest", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do CEST", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)] 	
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
		public string CodCest 
		{ 
			get 
			{ 
				return _CodCest; 
			} 

			set 
			{ 
				if (_CodCest != value)
				{
					this.ValidateProperty("CodCest", value);
					RaiseDataMemberChanging("CodCest");
					_CodCest = value;
					RaiseDataMemberChanged("CodCest");
				}
			} 
		} 

		// Plain storage fields with no guard or notification in front of them, so writes to them
		// raise no change events. Reference types start null, numeric and bool fields start at
		// zero or false, and nullable ones start null.
		private string _CodClassifFiscal;
		private string _CodItemFiscal;
		private string _CodOrigemMercadoria;
		private string _CodSku;
		// Dimension and weight values use nullable decimal like Altura, so "not set" is
		// distinguished from zero.
		private System.Nullable<decimal> _Comprimento;
		// The update date is a non-nullable DateTime and reads DateTime.MinValue until assigned.
		// The registration date on the next line is nullable and reads null instead.
		private System.DateTime _DataAtualizacao;
		private System.Nullable<System.DateTime> _DataCadastro;
		private string _DescAgrupadorRegra;
		private string _DescCest;
		private string _DescClassifFiscal;
		private string _DescFinalidade;
		private string _DescItemFiscal;
		private string _DescOrigemMercadoria;
		private string _DescSku;
		// Three flags, for stock, fiscal and sales, all defaulting to false.
		private bool _DesmembraItemEstoque;
		private bool _DesmembraItemFiscal;
		private bool _DesmembraItemVenda;
		private System.Nullable<decimal> _Espessura;
		// Fiscal and classification ids are nullable and sized per column: int, short or byte,
		// matching the differing ranges of the related tables.
		private System.Nullable<int> _ExIdItemFiscal;
		private System.Nullable<int> _IdAgrupadorRegra;
		private int _IdArtigo;
		private System.Nullable<int> _IdCest;
		private System.Nullable<short> _IdClassifFiscal;
		private System.Nullable<short> _IdFinalidade;
		private System.Nullable<byte> _IdOrigemMercadoria;
		// Four numbered variant value ids plus a horizontal one. All are nullable, so a SKU may
		// use fewer than four variant levels.
		private System.Nullable<int> _IdPrdVarianteValor1;
		private System.Nullable<int> _IdPrdVarianteValor2;
		private System.Nullable<int> _IdPrdVarianteValor3;
		private System.Nullable<int> _IdPrdVarianteValor4;
		private System.Nullable<int> _IdPrdVarianteValorHorizontal;
		private bool _IndicaNumeroSerie;
		private System.Nullable<bool> _IndicaProduto;
		private bool _IndicaSkuCompra;
		private bool _IndicaSkuVenda;
		// Label fields sit beside the variant ids above. They are kept under these exact names,
		// including _Labe3.
		private string _Labe3;
		private string _Label1;
		private string _Label2;
		private string _Label4;
		private string _LabelHorizontal;
		private System.Nullable<decimal> _Largura;
		// Non-nullable byte codes that read 0 when unset, in contrast to the nullable byte
		// _IdOrigemMercadoria above.
		private byte _LxCodigoItemFiscal;
		private byte _LxEmbalagem;
		// Purchase and unit quantities are nullable decimals, so a missing minimum or multiple
		// stays null rather than 0.
		private System.Nullable<decimal> _MultiploUnidade;
		private string _NomeUnidade;
		private string _ObsSku;
		private System.Nullable<short> _OrdemVisualizacao;
		// Permission flag, false by default. _PermiteEditar further down follows the same default.
		private bool _PermiteExcluir;
		private System.Nullable<decimal> _PesoBruto;
		private System.Nullable<decimal> _PesoLiquido;
		private System.Nullable<decimal> _QtdeLoteEconomicoCompra;
		private System.Nullable<decimal> _QtdeMinCompra;
		private System.Nullable<decimal> _QtdeMultiploCompra;
		private string _SimboloUnidade;
		private string _CodArtigo;
		private string _CodAtributo;
		private string _CodTabelaPreco;
		private bool _CtrlEstoque;
		private string _DescArtigo;
		private string _DescAtributo;
		// Attribute definition text for the grid and for variant values 1 to 4. Each appears in a
		// long and a short form, matching the id fields declared below them.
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
		// Nullable attribute definition ids, in the same grid-plus-four layout as the description
		// fields above.
		private System.Nullable<int> _IdAtributo;
		private System.Nullable<int> _IdAtributoDefinicaoGrade;
		private System.Nullable<int> _IdAtributoDefinicaoValor1;
		private System.Nullable<int> _IdAtributoDefinicaoValor2;
		private System.Nullable<int> _IdAtributoDefinicaoValor3;
		private System.Nullable<int> _IdAtributoDefinicaoValor4;
		// Class and class variant ids are non-nullable (short and int), unlike most other ids
		// here, so they read 0 until assigned.
		private short _IdClasse;
		private int _IdClasseVariante;
		private System.Nullable<short> _IdFinalidadeSKU;
		private System.Nullable<int> _IdGpecon;
		private System.Nullable<int> _IdGrade;
		private System.Nullable<int> _IdMarcaFabricanteAtributo;
		// Class variant level ids 1 to 4, each nullable, paralleling the four
		// PRD_CLASSE_VARIANTE_NIVEL relations listed on the class.
		private System.Nullable<int> _IdPrdClasseVarianteNivel1;
		private System.Nullable<int> _IdPrdClasseVarianteNivel2;
		private System.Nullable<int> _IdPrdClasseVarianteNivel3;
		private System.Nullable<int> _IdPrdClasseVarianteNivel4;
		// Market-group ids are non-nullable ints, so an unset group reads 0 rather than null.
		private int _IdPrdGrupoMercadologico1;
		private short _IdStatus;
		private System.Nullable<short> _IdUnidadeMedida;
		private bool _InativoSku;
		private System.Nullable<bool> _IndicaMarcaPropria;
		// Unlike the other Lx fields, this one is typed string rather than byte.
		private string _LxIndicadorMercadoria;
		private int _Merc1IdPrdGrupoMercadologico;
		private int _Merc1IdPrdMercadologico;
		private System.Nullable<int> _Nivel1Atributo;
		private System.Nullable<int> _Nivel2Atributo;
		private System.Nullable<int> _Nivel3Atributo;
		private System.Nullable<int> _Nivel4Atributo;
		// Two decimal-count fields with different types: the first is nullable, while the maximum
		// is a plain byte that reads 0 until set.
		private System.Nullable<byte> _NumeroDecimais;
		private byte _NumeroDecimaisMax;
		private System.Nullable<decimal> _Peso;
		private bool _VariaPrecoSku;
		// Flag defaulting to false, stored separately from the row-level flags above.
		private bool _GeraCBSku;
		// Code, description and id of a second article, typed like _CodArtigo, _DescArtigo and
		// _IdArtigo. The id is a non-nullable int and reads 0 when unset.
		private string _CodArtigoCopia;
		private string _DescArtigoCopia;
		private int _IdArtigoCopia;
		private bool _PermiteEditar;
		// String fields whose names mirror LxTipoCodigoBarra, DescSequencialCodigoBarra,
		// _LxCodigoItemFiscal, _LxEmbalagem and _LxIndicadorMercadoria. The code here makes no
		// link between each pair, so they start null whatever the coded value holds.
		private string _lxTipoCodigoBarraName;
		private string _descSequencialCodigoBarraName;
		private string _lxCodigoItemFiscalName;
		private string _lxEmbalagemName;
		private string _lxIndicadorMercadoriaName;

	}

}
