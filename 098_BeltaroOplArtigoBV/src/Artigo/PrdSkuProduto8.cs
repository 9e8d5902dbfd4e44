/*
 * Holds ten persisted columns of the PrdSkuProduto entity: three variant value ids, the SKU key,
 * four required boolean flags, a nullable purpose flag and a label text. Each property reads and
 * writes its own backing field. Every real change follows the same sequence: ValidateProperty,
 * RaiseDataMemberChanging, the assignment, then RaiseDataMemberChanged. A setter that receives a
 * value equal to the current one returns at once, so re-assigning a value causes no validation and
 * no change events. FunctionalPoint and BeltaroPublicationField carry widget, lookup and
 * column-path metadata, while DataMember, XmlAttribute, Editable and Display drive serialization
 * and generated forms.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class PrdSkuProduto : Entity
	{
		/// <summary>
		/// IdPrdVarianteValor3 holds the nullable id of the third variant value. Its LookUpTextBox
		/// metadata ties it to the LookUpPrdArtigoVarianteValor3 lookup and its execute and
		/// finalize queries. The EdmKey path reads ID_PRD_VARIANTE_VALOR through the
		/// PRD_ARTIGO_VARIANTE_VALOR3 relation. Labe3 at the end of the class is bound to the same
		/// lookup name and queries.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor3];LookUpTitle[Seleção de (Id Prd Variante Valor1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor3];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor3];LookUpDisplayColumns[{""IdPrdVarianteValor3"" : ""Id Prd Variante Valor3"", ""Label3"" : ""Label3"", ""Labe3"" : ""Label3""}];LookUpColumns[{""IdPrdVarianteValor3"" : true, ""Label3"" : true, ""Labe3"" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.ID_PRD_VARIANTE_VALOR", LookUpInfo="System.Nullable<Int32>#IdPrdVarianteValor3#true##12:0##Id Prd Variante Valor3#0#true##::LookUpPrdArtigoVarianteValor3##false#false#PRD_ARTIGO_VARIANTE_VALOR3#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false", IsSuggestion=false)]
		[DataMember(Name="IdPrdVarianteValor3", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Id Prd Variante Valor1", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=4)]
		public Nullable<Int32> IdPrdVarianteValor3
		{
			// Getters return the backing field directly, with no loading, conversion or
			// notification.
			get
			{
				return this._IdPrdVarianteValor3;
			}
			set
			{
				// Equality needs both parts, because GetValueOrDefault maps null to 0 and a value
				// test alone would treat null and 0 as equal. Traced: current null and new 0 give
				// 0 == 0 true, but HasValue is false vs true, so the test fails and the change
				// goes through. Current 5 and new 5 pass both tests, so the setter does nothing.
				// The non-short-circuit & evaluates both sides, which has no side effect here.
				if (!(this._IdPrdVarianteValor3.GetValueOrDefault() == value.GetValueOrDefault() & this._IdPrdVarianteValor3.HasValue == value.HasValue))
				{
					// Validation runs before either notification and before the write, so whatever
					// ValidateProperty does with the value happens while the old value is still
					// stored.
					this.ValidateProperty("IdPrdVarianteValor3", value);
					// The changing notification fires while the field still holds the old value,
					// so handlers can read the state before the change.
					this.RaiseDataMemberChanging("IdPrdVarianteValor3");
					this._IdPrdVarianteValor3 = value;
					// The changed notification fires only after the write, so handlers reading the
					// property here see the new value.
					this.RaiseDataMemberChanged("IdPrdVarianteValor3");
				}
			}
		}
		
		/// <summary>
		/// IdPrdVarianteValor4 mirrors IdPrdVarianteValor3 for the fourth variant value, using the
		/// LookUpPrdArtigoVarianteValor4 lookup and the PRD_ARTIGO_VARIANTE_VALOR4 path. Its lookup
		/// lists only the id and Label4 columns.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor4];LookUpTitle[Seleção de (Id Prd Variante Valor1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor4];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor4];LookUpDisplayColumns[{""IdPrdVarianteValor4"" : ""Id Prd Variante Valor4"", ""Label4"" : ""Label4""}];LookUpColumns[{""IdPrdVarianteValor4"" : true, ""Label4"" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.ID_PRD_VARIANTE_VALOR", LookUpInfo="System.Nullable<Int32>#IdPrdVarianteValor4#true##12:0##Id Prd Variante Valor4#0#true##::LookUpPrdArtigoVarianteValor4##false#false#PRD_ARTIGO_VARIANTE_VALOR4#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false", IsSuggestion=false)]
		[DataMember(Name="IdPrdVarianteValor4", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Id Prd Variante Valor1", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=4)]
		public Nullable<Int32> IdPrdVarianteValor4
		{
			get
			{
				return this._IdPrdVarianteValor4;
			}
			set
			{
				// This uses the same null-aware test as the third variant id. Null and 0 count as
				// different, and equal ids skip validation and events.
				if (!(this._IdPrdVarianteValor4.GetValueOrDefault() == value.GetValueOrDefault() & this._IdPrdVarianteValor4.HasValue == value.HasValue))
				{
					this.ValidateProperty("IdPrdVarianteValor4", value);
					this.RaiseDataMemberChanging("IdPrdVarianteValor4");
					this._IdPrdVarianteValor4 = value;
					this.RaiseDataMemberChanged("IdPrdVarianteValor4");
				}
			}
		}
		
		/// <summary>
		/// IdPrdVarianteValorHorizontal reads ID_PRD_VARIANTE_VALOR through the
		/// PRD_ARTIGO_VARIANTE_VALOR relation itself rather than a numbered one, via the
		/// LookUpPrdArtigoVarianteValorHorizontal lookup. Unlike the numbered variant ids, its
		/// LookUpInfo carries no DescAtributo column list.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValorHorizontal];LookUpTitle[Seleção de (Id Prd Variante Valor)];LookUpQuery[executeLookUpPrdArtigoVarianteValorHorizontal];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValorHorizontal];LookUpDisplayColumns[{""IdPrdVarianteValorHorizontal"" : ""Id Prd Variante Valor"", ""LabelHorizontal"" : ""Label Horizontal""}];LookUpColumns[{""IdPrdVarianteValorHorizontal"" : true, ""LabelHorizontal"" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", LookUpInfo="System.Nullable<Int32>#IdPrdVarianteValorHorizontal#true##12:0##Id Prd Variante Valor#0#true##::LookUpPrdArtigoVarianteValorHorizontal##false#false#PRD_ARTIGO_VARIANTE_VALOR#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", IsSuggestion=false)]
		[DataMember(Name="IdPrdVarianteValorHorizontal", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Id Prd Variante Valor", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=4)]
		public Nullable<Int32> IdPrdVarianteValorHorizontal
		{
			get
			{
				return this._IdPrdVarianteValorHorizontal;
			}
			set
			{
				// Same null-aware change test: a switch between null and any id, including 0,
				// counts as a change.
				if (!(this._IdPrdVarianteValorHorizontal.GetValueOrDefault() == value.GetValueOrDefault() & this._IdPrdVarianteValorHorizontal.HasValue == value.HasValue))
				{
					this.ValidateProperty("IdPrdVarianteValorHorizontal", value);
					this.RaiseDataMemberChanging("IdPrdVarianteValorHorizontal");
					this._IdPrdVarianteValorHorizontal = value;
					this.RaiseDataMemberChanged("IdPrdVarianteValorHorizontal");
				}
			}
		}
		
		/// <summary>
		/// IdSku is the entity key ([Key]) and the only non-nullable integer here. FunctionalPoint
		/// marks it as automatically sequenced, not nullable and not editable, mapped straight to
		/// PRD_SKU_PRODUTO.ID_SKU with no lookup. The setter itself accepts any int.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.ID_SKU", LookUpInfo="", IsSuggestion=false)]
		[Key]
		[DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Id Sku1", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=9)]
		public int IdSku
		{
			get
			{
				return this._IdSku;
			}
			set
			{
				// This is a plain int comparison. Assigning the current id is a no-op, and any
				// other value, including 0 or a negative number, goes through validation and both
				// notifications like any other field.
				if (this._IdSku != value)
				{
					this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
					this._IdSku = value;
					this.RaiseDataMemberChanged("IdSku");
				}
			}
		}
		
		/// <summary>
		/// Inativo is a required non-nullable flag in PRD_SKU_PRODUTO.INATIVO, shown as a CheckBox.
		/// With EmitDefaultValue=true, false is still written out when serialized rather than
		/// omitted.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.INATIVO", LookUpInfo="", IsSuggestion=false)]
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Inativo", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=10)]
		public Boolean Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				// A bool has only two values, so no null handling is needed, and setting the
				// current value again returns early.
				if (this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// IndicaNumeroSerie, displayed as Controla Número de Série, is a required checkbox flag
		/// stored on the SKU row itself in INDICA_NUMERO_SERIE, with no lookup.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE", LookUpInfo="", IsSuggestion=false)]
		[DataMember(IsRequired=true, Name="IndicaNumeroSerie", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Controla Número de Série", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=11)]
		public Boolean IndicaNumeroSerie
		{
			get
			{
				return this._IndicaNumeroSerie;
			}
			set
			{
				if (this._IndicaNumeroSerie != value)
				{
					this.ValidateProperty("IndicaNumeroSerie", value);
					this.RaiseDataMemberChanging("IndicaNumeroSerie");
					this._IndicaNumeroSerie = value;
					this.RaiseDataMemberChanged("IndicaNumeroSerie");
				}
			}
		}
		
		/// <summary>
		/// IndicaProduto is nullable and comes through the LCF_FINALIDADE relation (path
		/// PRD_SKU_PRODUTO.LCF_FINALIDADE.INDICA_PRODUTO) using the LookUpLcfFinalidade lookup.
		/// FunctionalPoint marks it not editable, and the CheckBox bound to it may receive null as
		/// well as true or false.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade];LookUpTitle[Seleção de (Indica Produto)];LookUpQuery[executeLookUpLcfFinalidade];LookUpFinalize[finalizeLookUpLcfFinalidade];LookUpDisplayColumns[{""IdFinalidade"" : ""Código da Finalidade"", ""DescFinalidade"" : ""Finalidade"", ""IndicaProduto"" : ""Indica Produto""}];LookUpColumns[{""IdFinalidade"" : true, ""DescFinalidade"" : true, ""IndicaProduto"" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_FINALIDADE.INDICA_PRODUTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.LCF_FINALIDADE.INDICA_PRODUTO", LookUpInfo="System.Nullable<Boolean>#IndicaProduto#false##0:0##Indica Produto#2#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", IsSuggestion=false)]
		[DataMember(Name="IndicaProduto", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Indica Produto", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=7)]
		public Nullable<Boolean> IndicaProduto
		{
			get
			{
				return this._IndicaProduto;
			}
			set
			{
				// A change from null to false is detected because HasValue differs, even though
				// GetValueOrDefault returns false for both. Likewise, true to null is a change.
				if (!(this._IndicaProduto.GetValueOrDefault() == value.GetValueOrDefault() & this._IndicaProduto.HasValue == value.HasValue))
				{
					this.ValidateProperty("IndicaProduto", value);
					this.RaiseDataMemberChanging("IndicaProduto");
					this._IndicaProduto = value;
					this.RaiseDataMemberChanged("IndicaProduto");
				}
			}
		}
		
		/// <summary>
		/// IndicaSkuCompra and IndicaSkuVenda, the next property, are independent required flags in
		/// INDICA_SKU_COMPRA and INDICA_SKU_VENDA. Nothing here links them, so a SKU may have both,
		/// one or neither set.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_COMPRA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.INDICA_SKU_COMPRA", LookUpInfo="", IsSuggestion=false)]
		[DataMember(IsRequired=true, Name="IndicaSkuCompra", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Utilizado em Compra", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=12)]
		public Boolean IndicaSkuCompra
		{
			get
			{
				return this._IndicaSkuCompra;
			}
			set
			{
				// Only a real flip from false to true or back runs validation and raises the two
				// events.
				if (this._IndicaSkuCompra != value)
				{
					this.ValidateProperty("IndicaSkuCompra", value);
					this.RaiseDataMemberChanging("IndicaSkuCompra");
					this._IndicaSkuCompra = value;
					this.RaiseDataMemberChanged("IndicaSkuCompra");
				}
			}
		}
		
		/// <summary>
		/// IndicaSkuVenda, displayed as Utilizado em Vendas, follows the same required-flag pattern
		/// as IndicaSkuCompra, at Display order 13.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.INDICA_SKU_VENDA", LookUpInfo="", IsSuggestion=false)]
		[DataMember(IsRequired=true, Name="IndicaSkuVenda", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Utilizado em Vendas", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=13)]
		public Boolean IndicaSkuVenda
		{
			get
			{
				return this._IndicaSkuVenda;
			}
			set
			{
				// As with the other flags, an unchanged value returns without validating or
				// notifying.
				if (this._IndicaSkuVenda != value)
				{
					this.ValidateProperty("IndicaSkuVenda", value);
					this.RaiseDataMemberChanging("IndicaSkuVenda");
					this._IndicaSkuVenda = value;
					this.RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}
		
		/// <summary>
		/// Label text of the third variant value, capped at 60 characters by
		/// BeltaroStringLengthAttribute and by precision 60:0. The data member name is Labe3, so
		/// serialized payloads and bindings must use that spelling rather than Label3.
		/// </summary>
		[Beltaro.Tools.BeltaroStringLengthAttribute(60)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor3];LookUpTitle[Seleção de (Label3)];LookUpQuery[executeLookUpPrdArtigoVarianteValor3];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor3];LookUpDisplayColumns[{""IdPrdVarianteValor3"" : ""Id Prd Variante Valor3"", ""Label3"" : ""Label3"", ""Labe3"" : ""Label3""}];LookUpColumns[{""IdPrdVarianteValor3"" : true, ""Label3"" : true, ""Labe3"" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.LABEL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.LABEL", LookUpInfo="System.String#Labe3#false##60:0##Label3#4#true##::LookUpPrdArtigoVarianteValor3##false#false#PRD_ARTIGO_VARIANTE_VALOR3#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false", IsSuggestion=false)]
		[DataMember(Name="Labe3", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Label3", AutoGenerateField=true, ResourceType = null, GroupName="", Description="", Order=3)]
		public String Labe3
		{
			get
			{
				return this._Labe3;
			}
			set
			{
				// String != compares contents, not references, so an equal string from another
				// source is ignored. Null and the empty string count as different values, and
				// switching between them raises both events.
				if (this._Labe3 != value)
				{
					// The string reaches ValidateProperty exactly as given. Any 60-character check
					// has to happen within this call or before it, because the assignment below
					// stores the string unchanged.
					this.ValidateProperty("Labe3", value);
					this.RaiseDataMemberChanging("Labe3");
					this._Labe3 = value;
					// The event names Labe3, the same name passed to ValidateProperty and
					// RaiseDataMemberChanging, so all three calls refer to the property by one
					// spelling.
					this.RaiseDataMemberChanged("Labe3");
				}
			}
		}
	}
}
