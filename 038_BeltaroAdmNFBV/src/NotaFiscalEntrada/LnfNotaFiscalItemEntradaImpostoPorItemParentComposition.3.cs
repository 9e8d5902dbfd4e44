/*
 * Declares part of a partial entity class, derived from Entity, that holds eleven numeric
 * properties, each with its own private backing field. Nine are nullable decimals; QtdeItem and
 * ValorUnitarioItem are plain decimals whose data contract marks them IsRequired. Every setter
 * follows the same sequence. It compares the incoming value with the stored one, and only on a
 * real change calls ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged, in that order, passing the property's own name. Attributes bind each
 * property to a data-contract name, an XML attribute, display metadata and an EdmKey under
 * LNF_NOTA_FISCAL_ITEM_ENTRADA; for ValorUnitarioItem the EdmKey is a computed expression rather
 * than a single column.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	public partial class LnfNotaFiscalItemEntradaImpostoPorItemParentComposition: Entity {
		/// <summary>
		/// The DataMember Name, the string literals in the setter and the EdmKey column all repeat
		/// the property's identity. Renaming the property without updating these strings in step
		/// would desynchronize serialized payloads, change notifications and the column mapping.
		/// Precision[15:3] pairs with DataFormatString N3, so values carry and display three
		/// decimal places.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PesoLiquido",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Peso Líquido",Description=@"",Order=10,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO")]
		public global::System.Nullable<global::System.Decimal> PesoLiquido {
			get {
				return this._PesoLiquido;
			}
			set {
				// Nullable equality is checked in two parts: the unwrapped values and then
				// HasValue. Going from null to 0 gives GetValueOrDefault 0 on both sides, but
				// HasValue differs (false vs true), so the change still goes through. Going from
				// 5.00 to 5.000 compares equal as decimals and both have values, so nothing runs
				// and no events fire.
				if ((((this._PesoLiquido.GetValueOrDefault () == value.GetValueOrDefault ()) && (this._PesoLiquido.HasValue == value.HasValue)) == false)) {
					// Validation runs before any event or assignment. If ValidateProperty throws,
					// the statements below never execute: no Changing or Changed notification is
					// raised and the backing field keeps its previous value. The value is boxed to
					// object, so a null Nullable arrives as a null reference.
					this.ValidateProperty ("PesoLiquido", ((global::System.Object)(value)));
					// Changing is raised while the backing field still holds the old value, so a
					// handler reading PesoLiquido here sees the pre-change state.
					this.RaiseDataMemberChanging ("PesoLiquido");
					this._PesoLiquido = value;
					// Changed is raised only after the assignment, so handlers observe the new
					// value. Swapping this line with the assignment would hand listeners a stale
					// value.
					this.RaiseDataMemberChanged ("PesoLiquido");
				}
			}
		}
		
		/// <summary>
		/// QtdeItem is a non-nullable decimal, so an unset instance reads 0 rather than null.
		/// IsRequired=true on the data contract matches IsNull[false] in the FunctionalPoint
		/// metadata, and Precision[10:0] with N0 means whole quantities are displayed without
		/// decimals.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="QtdeItem",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Quantidade",Description=@"",Order=14,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM")]
		public decimal QtdeItem {
			get {
				return this._QtdeItem;
			}
			set {
				// A plain inequality is enough because there is no null state. Decimal equality
				// ignores trailing zeros, so assigning 3.0 over a stored 3 counts as no change and
				// raises no events.
				if ((this._QtdeItem != value)) {
					this.ValidateProperty ("QtdeItem", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("QtdeItem");
					this._QtdeItem = value;
					this.RaiseDataMemberChanged ("QtdeItem");
				}
			}
		}
		
		/// <summary>
		/// ValorAcrescimoItem follows the nullable-decimal pattern, with two decimal places
		/// (Precision[15:2], N2). Null and zero remain distinct states for the change check below.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorAcrescimoItem",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Acréscimo do Item",Description=@"",Order=15,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM")]
		public global::System.Nullable<global::System.Decimal> ValorAcrescimoItem {
			get {
				return this._ValorAcrescimoItem;
			}
			set {
				// Same two-part comparison as PesoLiquido: moving from a stored 0 to null changes
				// HasValue, so validation and both notifications run even though GetValueOrDefault
				// is 0 on each side.
				if ((((this._ValorAcrescimoItem.GetValueOrDefault () == value.GetValueOrDefault ()) && (this._ValorAcrescimoItem.HasValue == value.HasValue)) == false)) {
					this.ValidateProperty ("ValorAcrescimoItem", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("ValorAcrescimoItem");
					this._ValorAcrescimoItem = value;
					this.RaiseDataMemberChanged ("ValorAcrescimoItem");
				}
			}
		}
		
		/// <summary>
		/// ValorDescontoItem maps to VALOR_DESCONTO_ITEM and uses the same two-decimal metadata and
		/// change sequence as ValorAcrescimoItem. Only the names in the strings differ, and they
		/// must stay matched to this property.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorDescontoItem",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Desconto do Item",Description=@"",Order=17,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM")]
		public global::System.Nullable<global::System.Decimal> ValorDescontoItem {
			get {
				return this._ValorDescontoItem;
			}
			set {
				if ((((this._ValorDescontoItem.GetValueOrDefault () == value.GetValueOrDefault ()) && (this._ValorDescontoItem.HasValue == value.HasValue)) == false)) {
					this.ValidateProperty ("ValorDescontoItem", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("ValorDescontoItem");
					this._ValorDescontoItem = value;
					this.RaiseDataMemberChanged ("ValorDescontoItem");
				}
			}
		}
		
		/// <summary>
		/// ValorDespesa shares Display Order 19 with ValorImpostoApuracao. Any ordering of
		/// generated fields that depends on Order alone has to break that tie by other means.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorDespesa",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Despesa",Description=@"",Order=19,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA")]
		public global::System.Nullable<global::System.Decimal> ValorDespesa {
			get {
				return this._ValorDespesa;
			}
			set {
				if ((((this._ValorDespesa.GetValueOrDefault () == value.GetValueOrDefault ()) && (this._ValorDespesa.HasValue == value.HasValue)) == false)) {
					this.ValidateProperty ("ValorDespesa", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("ValorDespesa");
					this._ValorDespesa = value;
					this.RaiseDataMemberChanged ("ValorDespesa");
				}
			}
		}
		
		/// <summary>
		/// ValorFrete maps to VALOR_FRETE and uses the same nullable two-decimal pattern. Its
		/// setter is public and performs no checks beyond the equality test and ValidateProperty.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorFrete",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Frete",Description=@"",Order=20,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE")]
		public global::System.Nullable<global::System.Decimal> ValorFrete {
			get {
				return this._ValorFrete;
			}
			set {
				if ((((this._ValorFrete.GetValueOrDefault () == value.GetValueOrDefault ()) && (this._ValorFrete.HasValue == value.HasValue)) == false)) {
					this.ValidateProperty ("ValorFrete", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("ValorFrete");
					this._ValorFrete = value;
					this.RaiseDataMemberChanged ("ValorFrete");
				}
			}
		}
		
		/// <summary>
		/// ValorImpostoAgregado maps to VALOR_IMPOSTO_AGREGADO. Like the other nullable properties,
		/// its change check treats null and 0 as different values.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorImpostoAgregado",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Imposto Agregado",Description=@"",Order=21,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
		public global::System.Nullable<global::System.Decimal> ValorImpostoAgregado {
			get {
				return this._ValorImpostoAgregado;
			}
			set {
				if ((((this._ValorImpostoAgregado.GetValueOrDefault () == value.GetValueOrDefault ()) && (this._ValorImpostoAgregado.HasValue == value.HasValue)) == false)) {
					this.ValidateProperty ("ValorImpostoAgregado", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("ValorImpostoAgregado");
					this._ValorImpostoAgregado = value;
					this.RaiseDataMemberChanged ("ValorImpostoAgregado");
				}
			}
		}
		
		/// <summary>
		/// ValorImpostoApuracao is the only property here with AutoGenerateField=false in its
		/// Display attribute, so consumers that honour that flag leave it out of automatically
		/// generated fields. It is still serialized and mapped like the rest.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorImpostoApuracao",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Valor Imposto Apuracao",Description=@"",Order=19,AutoGenerateField=false,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO")]
		public global::System.Nullable<global::System.Decimal> ValorImpostoApuracao {
			get {
				return this._ValorImpostoApuracao;
			}
			set {
				// As in the other nullable setters, both the value and HasValue must match for the
				// assignment to be skipped; otherwise validation and both events run in the fixed
				// order.
				if ((((this._ValorImpostoApuracao.GetValueOrDefault () == value.GetValueOrDefault ()) && (this._ValorImpostoApuracao.HasValue == value.HasValue)) == false)) {
					this.ValidateProperty ("ValorImpostoApuracao", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("ValorImpostoApuracao");
					this._ValorImpostoApuracao = value;
					this.RaiseDataMemberChanged ("ValorImpostoApuracao");
				}
			}
		}
		
		/// <summary>
		/// ValorItem maps to the VALOR_ITEM column directly. By contrast, ValorUnitarioItem's
		/// EdmKey divides VALOR_ITEM_ORIGINAL, not this column, by the quantity.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorItem",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Valor Total Bruto",Description=@"",Order=23,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM")]
		public global::System.Nullable<global::System.Decimal> ValorItem {
			get {
				return this._ValorItem;
			}
			set {
				if ((((this._ValorItem.GetValueOrDefault () == value.GetValueOrDefault ()) && (this._ValorItem.HasValue == value.HasValue)) == false)) {
					this.ValidateProperty ("ValorItem", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("ValorItem");
					this._ValorItem = value;
					this.RaiseDataMemberChanged ("ValorItem");
				}
			}
		}
		
		/// <summary>
		/// ValorSeguro maps to VALOR_SEGURO with two-decimal precision and follows the shared
		/// nullable change sequence.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorSeguro",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Seguro",Description=@"",Order=24,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO")]
		public global::System.Nullable<global::System.Decimal> ValorSeguro {
			get {
				return this._ValorSeguro;
			}
			set {
				if ((((this._ValorSeguro.GetValueOrDefault () == value.GetValueOrDefault ()) && (this._ValorSeguro.HasValue == value.HasValue)) == false)) {
					this.ValidateProperty ("ValorSeguro", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("ValorSeguro");
					this._ValorSeguro = value;
					this.RaiseDataMemberChanged ("ValorSeguro");
				}
			}
		}
		
		/// <summary>
		/// The EdmKey here is an expression, not a column. It replaces a null VALOR_ITEM_ORIGINAL
		/// with 0 and a null or zero QTDE_ITEM with 1 before dividing, so the divisor is never
		/// zero. Examples: 150.00 with quantity 3 gives 50; 150.00 with quantity 0 gives 150 / 1 =
		/// 150; a null original with quantity 4 gives 0. Precision[23:10] and N10 keep ten decimal
		/// places for the quotient.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="ValorUnitarioItem",EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name=@"Valor Unitário do Item",Description=@"",Order=0,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
		[FunctionalPoint("Precision[23:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM  is null || LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM)];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey="((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM == null || LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM == 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM)")]
		public decimal ValorUnitarioItem {
			get {
				return this._ValorUnitarioItem;
			}
			set {
				// The setter only stores whatever it is given. The division described in the
				// EdmKey attribute is not evaluated here, so a value assigned in code can differ
				// from the mapped expression until it is reloaded.
				if ((this._ValorUnitarioItem != value)) {
					this.ValidateProperty ("ValorUnitarioItem", ((global::System.Object)(value)));
					this.RaiseDataMemberChanging ("ValorUnitarioItem");
					// The assignment sits between the two notifications, the same as in every
					// other setter, so Changing handlers see the old unit value and Changed
					// handlers see the new one.
					this._ValorUnitarioItem = value;
					this.RaiseDataMemberChanged ("ValorUnitarioItem");
				}
			}
		}
		
	}
}
