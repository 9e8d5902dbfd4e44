/*
 * Holds, on one entity per tax line of an incoming invoice item, nullable ids copied from the
 * parent invoice: fiscal model, operation, the municipality and country of the recipient, issuer
 * and branch, and two Int64 invoice ids. Every property setter runs the same sequence: compare
 * with the stored value, ValidateProperty, RaiseDataMemberChanging, write the backing field,
 * RaiseDataMemberChanged. Each of the four steps runs only when the value really changes. The
 * attributes tie each id to a lookup path. FilterDataKey starts at
 * LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO and walks through the item and the invoice. EdmKey is the
 * same path starting at LNF_NOTA_FISCAL_ENTRADA.
 */
namespace Beltaro.Adm.NF.BV
{
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace NotaFiscalEntrada {
		public partial class LnfNotaFiscalItemEntradaImpostoPorItemParentComposition : Beltaro.Data.Entity {
			/// <summary>
			/// EmitDefaultValue=true makes the data contract write the member even when it is null,
			/// and XmlAttributeAttribute makes XML serialization emit it as an attribute instead of
			/// an element.
			/// </summary>
			[DataMemberAttribute(Name="IdModeloFiscal", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Id Modelo Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
			public System.Nullable<System.Int32> IdModeloFiscal {
				// The getter only returns the backing field; no lookup runs here, so the value is
				// whatever was last set or deserialized.
				get {
					return this._IdModeloFiscal;
				}
				set {
					// This uses lifted nullable inequality: null to 5 counts as a change, null to
					// null and 5 to 5 do not. Repeated assignments of the same value therefore
					// trigger no validation and no notifications.
					if (this._IdModeloFiscal != value) {
						// Validation runs before any notification and before the field is written.
						// If it throws, the old value stays and listeners hear nothing.
						this.ValidateProperty("IdModeloFiscal", value);
						// The changing notification is raised while the field still holds the old
						// value, so a handler reading IdModeloFiscal here sees the previous id.
						this.RaiseDataMemberChanging("IdModeloFiscal");
						this._IdModeloFiscal = value;
						// The changed notification comes only after the assignment, so handlers
						// reading the property now get the new value. Moving it above the
						// assignment would hand them the old id.
						this.RaiseDataMemberChanged("IdModeloFiscal");
					}
				}
			}
			/// <summary>
			/// This is the recipient's municipality, reached through DESTINATARIO.GEO_MUNICIPIO on
			/// the parent invoice.
			/// </summary>
			[DataMemberAttribute(Name="IdMunicipioDestinatario", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Id Municipio1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_MUNICIPIO.ID_MUNICIPIO")]
			public System.Nullable<System.Int32> IdMunicipioDestinatario {
				get {
					return this._IdMunicipioDestinatario;
				}
				set {
					// This setter uses the same change test and the same validate, changing,
					// assign, changed order as IdModeloFiscal, keyed by the string
					// "IdMunicipioDestinatario". That string must match the property name passed
					// to ValidateProperty and to both notifications.
					if (this._IdMunicipioDestinatario != value) {
						this.ValidateProperty("IdMunicipioDestinatario", value);
						this.RaiseDataMemberChanging("IdMunicipioDestinatario");
						this._IdMunicipioDestinatario = value;
						this.RaiseDataMemberChanged("IdMunicipioDestinatario");
					}
				}
			}
			/// <summary>
			/// This has the same display name and order as IdMunicipioDestinatario. Only the data
			/// member name and the EMISSOR path in the keys tell the issuer's municipality apart.
			/// </summary>
			[DataMemberAttribute(Name="IdMunicipioEmissor", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Id Municipio1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.ID_MUNICIPIO")]
			public System.Nullable<System.Int32> IdMunicipioEmissor {
				get {
					return this._IdMunicipioEmissor;
				}
				set {
					// A null issuer municipality replaced by null is not a change, so clearing an
					// already empty value raises nothing.
					if (this._IdMunicipioEmissor != value) {
						this.ValidateProperty("IdMunicipioEmissor", value);
						this.RaiseDataMemberChanging("IdMunicipioEmissor");
						this._IdMunicipioEmissor = value;
						this.RaiseDataMemberChanged("IdMunicipioEmissor");
					}
				}
			}
			/// <summary>
			/// The branch municipality path goes one level deeper than the issuer's: TBC_FILIAL,
			/// then TBC_PFJ, then GEO_MUNICIPIO.
			/// </summary>
			[DataMemberAttribute(Name="IdMunicipioFilial", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Id Municipio", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
			public System.Nullable<System.Int32> IdMunicipioFilial {
				get {
					return this._IdMunicipioFilial;
				}
				set {
					// This applies the same lifted comparison as the other Int32 ids, so only a
					// real change of value or of null state gets past it.
					if (this._IdMunicipioFilial != value) {
						this.ValidateProperty("IdMunicipioFilial", value);
						this.RaiseDataMemberChanging("IdMunicipioFilial");
						this._IdMunicipioFilial = value;
						this.RaiseDataMemberChanged("IdMunicipioFilial");
					}
				}
			}
			/// <summary>
			/// AutoGenerateField=false with an empty name and order 0 keeps this id out of
			/// generated display fields. It is Int64, unlike the Int32 and Int16 lookups around it.
			/// </summary>
			[DataMemberAttribute(Name="IdNotaFiscalEntradaCompl", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public System.Nullable<System.Int64> IdNotaFiscalEntradaCompl {
				get {
					return this._IdNotaFiscalEntradaCompl;
				}
				set {
					// The comparison is lifted Int64 inequality, with the same null rules as the
					// Int32 properties.
					if (this._IdNotaFiscalEntradaCompl != value) {
						this.ValidateProperty("IdNotaFiscalEntradaCompl", value);
						this.RaiseDataMemberChanging("IdNotaFiscalEntradaCompl");
						this._IdNotaFiscalEntradaCompl = value;
						this.RaiseDataMemberChanged("IdNotaFiscalEntradaCompl");
					}
				}
			}
			/// <summary>
			/// This is configured like IdNotaFiscalEntradaCompl: a hidden Int64 id with the same
			/// FilterDataKey and EdmKey values.
			/// </summary>
			[DataMemberAttribute(Name="IdNotaFiscalEntradaRateio", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public System.Nullable<System.Int64> IdNotaFiscalEntradaRateio {
				get {
					return this._IdNotaFiscalEntradaRateio;
				}
				set {
					// Assigning the current value, null included, skips validation and both
					// notifications.
					if (this._IdNotaFiscalEntradaRateio != value) {
						this.ValidateProperty("IdNotaFiscalEntradaRateio", value);
						this.RaiseDataMemberChanging("IdNotaFiscalEntradaRateio");
						this._IdNotaFiscalEntradaRateio = value;
						this.RaiseDataMemberChanged("IdNotaFiscalEntradaRateio");
					}
				}
			}
			/// <summary>
			/// The operation is an Int16 id taken from LCF_OPERACAO_FINALIDADE.LCF_OPERACAO on the
			/// parent invoice, with display order 2, ahead of the fiscal model at 3.
			/// </summary>
			[DataMemberAttribute(Name="IdOperacao", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Operação", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
			public System.Nullable<System.Int16> IdOperacao {
				get {
					return this._IdOperacao;
				}
				set {
					// The test is spelled out by hand. Both values are compared through
					// GetValueOrDefault, and then HasValue is compared. For example, going from
					// null to 0 gives 0 == 0 for the values but false != true for HasValue, so it
					// counts as a change. Going from 3 to 3 matches on both and is skipped. The
					// result is the same as lifted inequality.
					if (!(this._IdOperacao.GetValueOrDefault() == value.GetValueOrDefault()) || this._IdOperacao.HasValue != value.HasValue) {
						this.ValidateProperty("IdOperacao", value);
						this.RaiseDataMemberChanging("IdOperacao");
						this._IdOperacao = value;
						this.RaiseDataMemberChanged("IdOperacao");
					}
				}
			}
			/// <summary>
			/// The country ids are Int16 with Precision[5:0] in the functional metadata. The
			/// recipient's country comes through DESTINATARIO.GEO_PAIS.
			/// </summary>
			[DataMemberAttribute(Name="IdPaisDestinatario", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Id Pais1", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_PAIS.ID_PAIS")]
			public System.Nullable<System.Int16> IdPaisDestinatario {
				get {
					return this._IdPaisDestinatario;
				}
				set {
					// The HasValue half of the test is what separates a stored 0 from null, since
					// GetValueOrDefault turns null into 0.
					if (!(this._IdPaisDestinatario.GetValueOrDefault() == value.GetValueOrDefault()) || this._IdPaisDestinatario.HasValue != value.HasValue) {
						this.ValidateProperty("IdPaisDestinatario", value);
						this.RaiseDataMemberChanging("IdPaisDestinatario");
						this._IdPaisDestinatario = value;
						this.RaiseDataMemberChanged("IdPaisDestinatario");
					}
				}
			}
			/// <summary>
			/// This shares display name "Id Pais1" and order 6 with IdPaisDestinatario. The EMISSOR
			/// segment in the keys is what sets it apart.
			/// </summary>
			[DataMemberAttribute(Name="IdPaisEmissor", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Id Pais1", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS")]
			public System.Nullable<System.Int16> IdPaisEmissor {
				get {
					return this._IdPaisEmissor;
				}
				set {
					// The change test, then validation, then the two notifications around the
					// write, the same as the other Int16 setters.
					if (!(this._IdPaisEmissor.GetValueOrDefault() == value.GetValueOrDefault()) || this._IdPaisEmissor.HasValue != value.HasValue) {
						this.ValidateProperty("IdPaisEmissor", value);
						this.RaiseDataMemberChanging("IdPaisEmissor");
						this._IdPaisEmissor = value;
						this.RaiseDataMemberChanged("IdPaisEmissor");
					}
				}
			}
			/// <summary>
			/// The branch country follows TBC_FILIAL.TBC_PFJ.GEO_PAIS, the same route as
			/// IdMunicipioFilial but ending at the country table.
			/// </summary>
			[DataMemberAttribute(Name="IdPaisFilial", EmitDefaultValue=true)]
			[EditableAttribute(true)]
			[DisplayAttribute(Name="Id Pais", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS")]
			public System.Nullable<System.Int16> IdPaisFilial {
				get {
					return this._IdPaisFilial;
				}
				set {
					// With the old value 5 and the new value null, GetValueOrDefault gives 5
					// against 0, so the first half already reports a change. The HasValue half is
					// needed only when the stored value is 0.
					if (!(this._IdPaisFilial.GetValueOrDefault() == value.GetValueOrDefault()) || this._IdPaisFilial.HasValue != value.HasValue) {
						this.ValidateProperty("IdPaisFilial", value);
						this.RaiseDataMemberChanging("IdPaisFilial");
						this._IdPaisFilial = value;
						// The last notification in the class. Listeners that rebuild lookups from
						// the country see the new IdPaisFilial here.
						this.RaiseDataMemberChanged("IdPaisFilial");
					}
				}
			}
		}
	}
}
