/*
 * Exposes nine bindable properties of the PrdSkuProdutoParentComposition entity, each mapped
 * through EdmKey and FilterDataKey to a column path under PRD_SKU_PRODUTO. Every setter runs the
 * same guarded sequence. It does nothing when the value is unchanged; otherwise it calls
 * ValidateProperty, raises the changing notice, stores the value, then raises the changed notice.
 * The attributes carry everything else: data-contract and XML names, display label and order, and
 * the FunctionalPoint and BeltaroPublicationField strings that describe the editing control,
 * lookup and filter key for each column.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo {
	#region Entities
	public partial class PrdSkuProdutoParentComposition : Entity {
		
		/// <summary>
		/// IsRequired=true makes DataContractSerializer reject a payload that lacks this member,
		/// and EmitDefaultValue=true keeps false in the output instead of omitting it;
		/// ObjectClass[CheckBox] and IsNull[false] go with the non-nullable bool.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="DesmembraItemFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Desmembra Item Fiscal", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL")]
		public bool DesmembraItemFiscal {
			get {
				return this._DesmembraItemFiscal;
			}
			set {
				// The equality guard turns reassigning the current value into a no-op: setting
				// false over false runs no validation and raises neither notice, so listeners hear
				// only about real changes.
				if ((this._DesmembraItemFiscal != value)) {
					// Validation runs on the proposed value while the old one is still stored and
					// before any listener has been told of a change.
					ValidateProperty("DesmembraItemFiscal", value);
					// The changing notice fires while the old value is still in place, so handlers
					// can read it before it is replaced.
					this.RaiseDataMemberChanging("DesmembraItemFiscal");
					this._DesmembraItemFiscal = value;
					// The changed notice comes after the assignment, so handlers that read
					// DesmembraItemFiscal see the new value.
					this.RaiseDataMemberChanged("DesmembraItemFiscal");
				}
			}
		}
		
		/// <summary>
		/// Same serialization and control settings as DesmembraItemFiscal, differing in name,
		/// display Order=7 and the column DESMEMBRA_ITEM_VENDA.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="DesmembraItemVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Desmembra Item Venda", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA")]
		public bool DesmembraItemVenda {
			get {
				return this._DesmembraItemVenda;
			}
			set {
				// Each call below identifies the property only by the string literal, so renaming
				// the property means updating all three literals to match.
				if ((this._DesmembraItemVenda != value)) {
					ValidateProperty("DesmembraItemVenda", value);
					this.RaiseDataMemberChanging("DesmembraItemVenda");
					this._DesmembraItemVenda = value;
					this.RaiseDataMemberChanged("DesmembraItemVenda");
				}
			}
		}
		
		/// <summary>
		/// Unlike the bools, this DataMember has no IsRequired, so a payload may omit it;
		/// IsNull[true] in FunctionalPoint goes with the nullable decimal.
		/// </summary>
		[DataMemberAttribute(Name="Espessura", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Espessura", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ESPESSURA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ESPESSURA")]
		public System.Nullable<decimal> Espessura {
			get {
				return this._Espessura;
			}
			set {
				// The lifted decimal comparison treats null and null as equal but null and 0 as
				// different. 1.0 and 1.00 also compare equal, so assigning 1.00 over a stored 1.0
				// raises nothing and keeps 1.0 with its original scale.
				if ((this._Espessura != value)) {
					ValidateProperty("Espessura", value);
					this.RaiseDataMemberChanging("Espessura");
					this._Espessura = value;
					this.RaiseDataMemberChanged("Espessura");
				}
			}
		}
		
		/// <summary>
		/// Plain nullable number edited in a NumericTextBox with no lookup; Order=8 places it after
		/// the two Desmembra flags at 6 and 7.
		/// </summary>
		[DataMemberAttribute(Name="ExIdItemFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Ex Id Item Fiscal", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL")]
		public System.Nullable<int> ExIdItemFiscal {
			get {
				return this._ExIdItemFiscal;
			}
			set {
				// With int? the guard treats null and 0 as different, so clearing a stored 0 to
				// null runs validation and raises both notices.
				if ((this._ExIdItemFiscal != value)) {
					ValidateProperty("ExIdItemFiscal", value);
					this.RaiseDataMemberChanging("ExIdItemFiscal");
					this._ExIdItemFiscal = value;
					this.RaiseDataMemberChanged("ExIdItemFiscal");
				}
			}
		}
		
		/// <summary>
		/// Edited through a lookup: LookUpName, LookUpQuery and LookUpFinalize name the lookup
		/// routines, and the EdmKey path puts the related table LCF_AGRUPADOR_REGRA_PRODUTO between
		/// PRD_SKU_PRODUTO and the key column. LookUpInfo begins with System.Nullable&lt;Int32&gt;,
		/// the property's own type, so a type change has to be mirrored there.
		/// </summary>
		[DataMemberAttribute(Name="IdAgrupadorRegra", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Agrupador Regra", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Id Agrupador Regra)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"CodAgrupadorRegra\" : \"Código do Agrupador de Regra\", \"DescAgrupadorRegra\" : \"Agrupador Regra\"}];LookUpColumns[{\"IdAgrupadorRegra\" : false, \"CodAgrupadorRegra\" : true, \"DescAgrupadorRegra\" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdAgrupadorRegra#true##12:0##Id Agrupador Regra#0#false##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA")]
		public System.Nullable<int> IdAgrupadorRegra {
			get {
				return this._IdAgrupadorRegra;
			}
			set {
				if ((this._IdAgrupadorRegra != value)) {
					ValidateProperty("IdAgrupadorRegra", value);
					this.RaiseDataMemberChanging("IdAgrupadorRegra");
					this._IdAgrupadorRegra = value;
					this.RaiseDataMemberChanged("IdAgrupadorRegra");
				}
			}
		}
		
		/// <summary>
		/// Required, non-nullable key shown as a MultimediaControl labelled Media (PRD_ARTIGO). Its
		/// EdmKey routes through PRD_ARTIGO, and it shares display Order=6 with
		/// DesmembraItemFiscal.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="IdArtigo", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Media (PRD_ARTIGO)", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
		public int IdArtigo {
			get {
				return this._IdArtigo;
			}
			set {
				// Assigning the value already stored, for example 0 over 0, is skipped entirely,
				// with no validation and no notices.
				if ((this._IdArtigo != value)) {
					ValidateProperty("IdArtigo", value);
					this.RaiseDataMemberChanging("IdArtigo");
					this._IdArtigo = value;
					this.RaiseDataMemberChanged("IdArtigo");
				}
			}
		}
		
		/// <summary>
		/// Lookup over LCF_COD_ESPECIFICADOR_ST; in LookUpColumns the IdCest column is the only one
		/// flagged false, the same pattern as the Id column in the rule-group and classification
		/// lookups.
		/// </summary>
		[DataMemberAttribute(Name="IdCest", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Cest", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpLcfCodEspecificadorSt];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"CodCest\" : true, \"DescCest\" : true, \"IdCest\" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdCest#true##12:0##Id Cest#4#false##::LookUpLcfCodEspecificadorSt##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
		public System.Nullable<int> IdCest {
			get {
				return this._IdCest;
			}
			set {
				// Same guarded sequence as the other nullable keys: null and any number differ, so
				// choosing a first value after null raises both notices.
				if ((this._IdCest != value)) {
					ValidateProperty("IdCest", value);
					this.RaiseDataMemberChanging("IdCest");
					this._IdCest = value;
					this.RaiseDataMemberChanged("IdCest");
				}
			}
		}
		
		/// <summary>
		/// Stored as short, and LookUpInfo names System.Nullable&lt;Int16&gt; to match;
		/// FunctionalPoint gives Precision[6:0] here against 12:0 on the int identifiers.
		/// </summary>
		[DataMemberAttribute(Name="IdClassifFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Classif Fiscal", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassificacaoFiscal];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscal];LookUpFinalize[finalizeLookUpLcfClassificacaoFiscal];LookUpDisplayColumns[{\"IdClassifFiscal\" : \"Id Classif Fiscal\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"IdClassifFiscal\" : false, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdClassifFiscal#true##6:0##Id Classif Fiscal#0#false##::LookUpLcfClassificacaoFiscal##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL")]
		public System.Nullable<short> IdClassifFiscal {
			get {
				return this._IdClassifFiscal;
			}
			set {
				// The short? values are compared by value with lifted semantics, so the guard
				// skips equal numbers and treats null as different from every number, just as for
				// the int keys.
				if ((this._IdClassifFiscal != value)) {
					ValidateProperty("IdClassifFiscal", value);
					this.RaiseDataMemberChanging("IdClassifFiscal");
					this._IdClassifFiscal = value;
					this.RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other lookups, every entry in LookUpColumns is true, including IdFinalidade
		/// itself. The display label is Cód. Finalidade rather than the property name, and the same
		/// text appears in LookUpInfo.
		/// </summary>
		[DataMemberAttribute(Name="IdFinalidade", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Cód. Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade];LookUpTitle[Seleção de (Cód. Finalidade)];LookUpQuery[executeLookUpLcfFinalidade];LookUpFinalize[finalizeLookUpLcfFinalidade];LookUpDisplayColumns[{\"IdFinalidade\" : \"Código da Finalidade\", \"DescFinalidade\" : \"Finalidade\", \"IndicaProduto\" : \"Indica Produto\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IndicaProduto\" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdFinalidade#true##6:0##Código da Finalidade#0#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE")]
		public System.Nullable<short> IdFinalidade {
			get {
				return this._IdFinalidade;
			}
			set {
				// As in every setter here, ValidateProperty runs before the changing notice, the
				// assignment happens between the two notices, and all three calls pass the
				// property name as a literal.
				if ((this._IdFinalidade != value)) {
					ValidateProperty("IdFinalidade", value);
					this.RaiseDataMemberChanging("IdFinalidade");
					this._IdFinalidade = value;
					this.RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}
	}
	#endregion Entities
}
