/*
 * Holds one entity's values: two dates, several descriptive texts, a SKU description and a stock
 * flag. Each value is a property with its own backing field and carries serialization, display and
 * framework metadata. Every setter follows one sequence. When the incoming value equals the stored
 * one it returns without effect. Otherwise it calls ValidateProperty, raises the changing
 * notification, stores the value and raises the changed notification, all through members
 * inherited from Beltaro.Data.Entity. Warning 1591 is switched off around the file so public
 * members lacking XML documentation comments produce no compiler warnings.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Runtime.Serialization;

	/// <summary>
	/// Classe de composição pai de PRD_SKU_PRODUTO.
	/// </summary>
	public partial class PrdSkuProdutoParentComposition : Beltaro.Data.Entity
	{
		#region Propriedades
		/// <summary>
		/// Propriedade DataAtualizacao.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataAtualizacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data Atualização", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.DATA_ATUALIZACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.DATA_ATUALIZACAO")]
		public System.DateTime DataAtualizacao
		{
			// Returns the field directly. A non-nullable DateTime field holds DateTime.MinValue
			// until assigned, and because DataMember sets IsRequired and EmitDefaultValue, that
			// value is written out rather than omitted.
			get { return this._DataAtualizacao; }
			set
			{
				// DateTime inequality compares only Ticks and ignores Kind. Assigning the same
				// instant marked Utc instead of Local therefore counts as no change: nothing is
				// validated, no event fires and the stored Kind stays as it was.
				if (this._DataAtualizacao != value)
				{
					// Validation runs before anything is raised or stored. If it throws, the
					// exception leaves the setter with the old value still in the field and no
					// notification sent.
					ValidateProperty("DataAtualizacao", value);
					// The changing notification comes before the assignment, so a listener reading
					// the getter at that moment still sees the old value.
					RaiseDataMemberChanging("DataAtualizacao");
					this._DataAtualizacao = value;
					// The changed notification comes after the assignment, so a listener reading
					// the getter now sees the new value.
					RaiseDataMemberChanged("DataAtualizacao");
				}
			}
		}

		/// <summary>
		/// Propriedade DataCadastro.
		/// </summary>
		[DataMember(Name="DataCadastro", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data Cadastro", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.DATA_CADASTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.DATA_CADASTRO")]
		public System.Nullable<System.DateTime> DataCadastro
		{
			// Unlike DataAtualizacao this is nullable, matching IsNull[true] in its metadata. Its
			// DataMember omits IsRequired, so serialized input may leave the member out.
			get { return this._DataCadastro; }
			set
			{
				// The lifted != on Nullable<DateTime> treats two nulls as equal and null versus
				// any date as unequal. Setting null over null does nothing, while setting a date
				// over null, or null over a date, runs the full sequence.
				if (this._DataCadastro != value)
				{
					// When the date is being cleared, the value handed to validation here is null.
					ValidateProperty("DataCadastro", value);
					RaiseDataMemberChanging("DataCadastro");
					this._DataCadastro = value;
					RaiseDataMemberChanged("DataCadastro");
				}
			}
		}

		/// <summary>
		/// Propriedade DescAgrupadorRegra.
		/// </summary>
		[DataMember(Name="DescAgrupadorRegra", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Agrupador de Produtos", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Agrupador de Produtos)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\""IdAgrupadorRegra\"" : \""Id Agrupador Regra\"", \""CodAgrupadorRegra\"" : \""Código do Agrupador de Regra\"", \""DescAgrupadorRegra\"" : \""Agrupador Regra\""}];LookUpColumns[{\""IdAgrupadorRegra\"" : false, \""CodAgrupadorRegra\"" : true, \""DescAgrupadorRegra\"" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAgrupadorRegra#false##60:0##Agrupador Regra#2#true##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA")]
		public string DescAgrupadorRegra
		{
			// Returns the stored text, which is null until something assigns it, since a string
			// field starts null.
			get { return this._DescAgrupadorRegra; }
			set
			{
				// String inequality compares contents ordinally, so an equal string in a different
				// instance is ignored. Null and the empty string do differ: going from null to ""
				// runs validation and both notifications.
				if (this._DescAgrupadorRegra != value)
				{
					// The property name is a string literal here and in the two notification calls
					// below. Renaming the property without editing all three leaves them naming
					// the old property.
					ValidateProperty("DescAgrupadorRegra", value);
					RaiseDataMemberChanging("DescAgrupadorRegra");
					this._DescAgrupadorRegra = value;
					RaiseDataMemberChanged("DescAgrupadorRegra");
				}
			}
		}

		/// <summary>
		/// Propriedade DescCest.
		/// </summary>
		[DataMember(Name="DescCest", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="CEST", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(500)]
		[FunctionalPoint(@"Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt];LookUpTitle[Seleção de (CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorSt];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt];LookUpDisplayColumns[{\""CodCest\"" : \""Código do CEST\"", \""DescCest\"" : \""Especificador da Subst. Tributária\"", \""IdCest\"" : \""Id Cest\""}];LookUpColumns[{\""CodCest\"" : true, \""DescCest\"" : true, \""IdCest\"" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.DESC_CEST];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCest#false##350##Especificador da Subst. Tributária#1#true##::LookUpLcfCodEspecificadorSt##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.DESC_CEST")]
		public string DescCest
		{
			// The metadata ties this text to the LookUpLcfCodEspecificadorSt lookup and a
			// BeltaroStringLength of 500. The getter applies neither and returns whatever the
			// field holds.
			get { return this._DescCest; }
			set
			{
				// The comparison is case-sensitive: replacing "abc" with "ABC" counts as a change
				// and goes through validation and both notifications.
				if (this._DescCest != value)
				{
					ValidateProperty("DescCest", value);
					RaiseDataMemberChanging("DescCest");
					this._DescCest = value;
					RaiseDataMemberChanged("DescCest");
				}
			}
		}

		/// <summary>
		/// Propriedade DescClassifFiscal.
		/// </summary>
		[DataMember(Name="DescClassifFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Classificação Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassificacaoFiscal];LookUpTitle[Seleção de (Classificação Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscal];LookUpFinalize[finalizeLookUpLcfClassificacaoFiscal];LookUpDisplayColumns[{\""IdClassifFiscal\"" : \""Id Classif Fiscal\"", \""CodClassifFiscal\"" : \""Código da Classificação Fiscal\"", \""DescClassifFiscal\"" : \""Classificação Fiscal\"", \""IndicaSuperior\"" : \""Indica Superior\""}];LookUpColumns[{\""IdClassifFiscal\"" : false, \""CodClassifFiscal\"" : true, \""DescClassifFiscal\"" : true, \""IndicaSuperior\"" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##60:0##Classificação Fiscal#2#true##::LookUpLcfClassificacaoFiscal##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL")]
		public string DescClassifFiscal
		{
			// DisplayAttribute Order=3 is shared with DataAtualizacao, DescCest and
			// DescItemFiscal, so Order alone does not rank these four fields against one another.
			get { return this._DescClassifFiscal; }
			set
			{
				// As in the other text setters, surrounding whitespace matters: "x" and "x " are
				// different values, and the second assignment is treated as an edit.
				if (this._DescClassifFiscal != value)
				{
					ValidateProperty("DescClassifFiscal", value);
					RaiseDataMemberChanging("DescClassifFiscal");
					this._DescClassifFiscal = value;
					RaiseDataMemberChanged("DescClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Propriedade DescFinalidade.
		/// </summary>
		[DataMember(Name="DescFinalidade", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade];LookUpTitle[Seleção de (Finalidade)];LookUpQuery[executeLookUpLcfFinalidade];LookUpFinalize[finalizeLookUpLcfFinalidade];LookUpDisplayColumns[{\""IdFinalidade\"" : \""Código da Finalidade\"", \""DescFinalidade\"" : \""Finalidade\"", \""IndicaProduto\"" : \""Indica Produto\""}];LookUpColumns[{\""IdFinalidade\"" : true, \""DescFinalidade\"" : true, \""IndicaProduto\"" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescFinalidade#false##40:0##Finalidade#1#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_FINALIDADE.DESC_FINALIDADE")]
		public string DescFinalidade
		{
			// DisplayAttribute Order=1 is the lowest Order among these properties, so this field
			// comes first wherever display order is applied.
			get { return this._DescFinalidade; }
			set
			{
				// No trimming or length check happens in the setter. A 41-character string passes
				// this comparison and reaches ValidateProperty unchanged, although the metadata
				// declares a length of 40.
				if (this._DescFinalidade != value)
				{
					ValidateProperty("DescFinalidade", value);
					RaiseDataMemberChanging("DescFinalidade");
					// The field is written only after ValidateProperty returned normally and the
					// changing notification was raised.
					this._DescFinalidade = value;
					RaiseDataMemberChanged("DescFinalidade");
				}
			}
		}

		/// <summary>
		/// Propriedade DescItemFiscal.
		/// </summary>
		[DataMember(Name="DescItemFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Desc Item Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESC_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESC_ITEM_FISCAL")]
		public string DescItemFiscal
		{
			// This is the only text property here whose metadata names a plain TextBox with no
			// lookup. Its filter key points directly at PRD_SKU_PRODUTO.DESC_ITEM_FISCAL rather
			// than at a related table.
			get { return this._DescItemFiscal; }
			set
			{
				if (this._DescItemFiscal != value)
				{
					// Validation receives the new value exactly as assigned, including null.
					ValidateProperty("DescItemFiscal", value);
					RaiseDataMemberChanging("DescItemFiscal");
					this._DescItemFiscal = value;
					RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		}

		/// <summary>
		/// Propriedade DescOrigemMercadoria.
		/// </summary>
		[DataMember(Name="DescOrigemMercadoria", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Origem da Mercadoria", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Origem da Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\""IdOrigemMercadoria\"" : \""Id Origem Mercadoria\"", \""CodOrigemMercadoria\"" : \""Código da Origem da Mercadoria\"", \""DescOrigemMercadoria\"" : \""Origem da Mercadoria\""}];LookUpColumns[{\""IdOrigemMercadoria\"" : false, \""CodOrigemMercadoria\"" : true, \""DescOrigemMercadoria\"" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOrigemMercadoria#false##60:0##Origem da Mercadoria#2#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
		public string DescOrigemMercadoria
		{
			// The metadata presents this as a ComboBox backed by the LookUpLcfOrigemMercadoria
			// lookup, like DescFinalidade and DescAgrupadorRegra with their own lookups. The
			// getter still returns plain stored text.
			get { return this._DescOrigemMercadoria; }
			set
			{
				// Assigning the value the field already holds, such as reloading the same origin
				// description, returns at once without validating or notifying.
				if (this._DescOrigemMercadoria != value)
				{
					ValidateProperty("DescOrigemMercadoria", value);
					RaiseDataMemberChanging("DescOrigemMercadoria");
					this._DescOrigemMercadoria = value;
					RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Propriedade DescSku.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="SKU", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\""CodSku\"" : \""Cod Sku\"", \""DescSku\"" : \""Desc Sku\""}];LookUpColumns[{\""CodSku\"" : true, \""DescSku\"" : true}];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##1200##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.DESC_SKU")]
		public string DescSku
		{
			// DataMember marks this member required and the metadata says IsNull[false], yet the
			// getter returns null until something assigns the field. Nothing in this property
			// supplies a default.
			get { return this._DescSku; }
			set
			{
				// Null and a non-null SKU text are unequal, so the first assignment after
				// construction always runs the full sequence.
				if (this._DescSku != value)
				{
					// The same literal "DescSku" goes to validation and to both notifications.
					// Keep all three matching the property name.
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");
					this._DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}

		/// <summary>
		/// Propriedade DesmembraItemEstoque.
		/// </summary>
		[DataMember(IsRequired=true, Name="DesmembraItemEstoque", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Desmembra Item Estoque", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE")]
		public bool DesmembraItemEstoque
		{
			// A bool field starts false, and with IsRequired and EmitDefaultValue set, false is
			// still written when serializing.
			get { return this._DesmembraItemEstoque; }
			set
			{
				// With only two possible values, any assignment that passes this check is a
				// toggle. Setting true when the field is already true does nothing, while setting
				// false over true runs validation and both notifications.
				if (this._DesmembraItemEstoque != value)
				{
					ValidateProperty("DesmembraItemEstoque", value);
					RaiseDataMemberChanging("DesmembraItemEstoque");
					this._DesmembraItemEstoque = value;
					// Raised last, after the field already holds the toggled value, in the same
					// order every setter in this class uses.
					RaiseDataMemberChanged("DesmembraItemEstoque");
				}
			}
		}
		#endregion
	}
}

#pragma warning restore 1591
