/*
 * Holds the values of a vehicle line on an incoming invoice together with data from its parent
 * item: codes, descriptions, GTIN and lookup ids. Each property carries attributes for
 * serialization, display and publication. Every property works the same way. The getter returns
 * the stored field unchanged. The setter first compares the new value with the stored one, and
 * only when they differ does it call ValidateProperty, RaiseDataMemberChanging, store the value
 * and call RaiseDataMemberChanged, in that order. Assigning an equal value therefore skips
 * validation and raises no notification.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;

		public partial class LnfNotaFiscalItemEntradaVeiculoParentComposition : Entity
        {
			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "TipoVeiculo", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Tipo de Veículo", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_VEICULO")]
		    [BeltaroStringLength(2)]
			[FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_VEICULO];IsMeasure[false]")]
			public string TipoVeiculo
			{
				// Reading has no side effects: it does no validation, lookup or notification, so
				// reading a property cannot change the entity's state.
				get
				{
					// Returns whatever the last accepted setter call stored, which may be null
					// because IsNull[true] in the metadata and the setter accept null.
					return this._TipoVeiculo;
				}

				// Every string setter below follows this same sequence. Only the property name
				// passed to the helpers differs, and it must match the property, or validation and
				// notifications would refer to another member.
				set
				{
					// String != compares contents, so assigning a different string object with the
					// same text does nothing. Switching between null and an empty string counts as
					// a change and runs the full sequence.
					if (this._TipoVeiculo != value)
					{
						// Validation runs before anything is raised or stored. If it throws, the
						// field keeps its old value and neither notification fires, so this setter
						// never stores a value that was rejected here.
						this.ValidateProperty("TipoVeiculo", value);
						// Raised while the field still holds the old value, so a handler that
						// reads TipoVeiculo at this point sees the previous value.
						this.RaiseDataMemberChanging("TipoVeiculo");
						// The store sits between the two notifications. Moving it above
						// RaiseDataMemberChanging would let handlers of the changing notification
						// see the new value too early.
						this._TipoVeiculo = value;
						// Raised last, after the store, so handlers of the changed notification
						// read the new value through the getter.
						this.RaiseDataMemberChanged("TipoVeiculo");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Código NCM", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
		    [BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
			public string CodClassifFiscal
			{
				// The getter returns the field directly. The setter compares the old and new
				// strings by content and runs the four-step sequence only when they differ.
				get
				{
					return this._CodClassifFiscal;
				}

				set
				{
					// Assigning the same NCM code again leaves everything untouched, so repeated
					// loads of the same data raise no notifications.
					if (this._CodClassifFiscal != value)
					{
						this.ValidateProperty("CodClassifFiscal", value);
						this.RaiseDataMemberChanging("CodClassifFiscal");
						this._CodClassifFiscal = value;
						this.RaiseDataMemberChanged("CodClassifFiscal");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Código do Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
		    [BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
			public string CodItemFiscal
			{
				// The FunctionalPoint metadata of DescItemFiscal names CodItemFiscal as its
				// ConnectedField, so renaming this property would leave that string pointing at a
				// member that no longer exists.
				get
				{
					return this._CodItemFiscal;
				}

				set
				{
					// The setter itself does not enforce the length of 60 given by
					// BeltaroStringLength. Any length check has to come from ValidateProperty,
					// which runs before the store.
					if (this._CodItemFiscal != value)
					{
						this.ValidateProperty("CodItemFiscal", value);
						this.RaiseDataMemberChanging("CodItemFiscal");
						this._CodItemFiscal = value;
						this.RaiseDataMemberChanged("CodItemFiscal");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Cód. Origem Mercadoria", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
		    [BeltaroStringLength(5)]
			[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
			public string CodOrigemMercadoria
			{
				get
				{
					return this._CodOrigemMercadoria;
				}

				set
				{
					// Follows the same compare, validate, notify, store, notify sequence. A null
					// stored value compared with a non-null new value counts as a change.
					if (this._CodOrigemMercadoria != value)
					{
						this.ValidateProperty("CodOrigemMercadoria", value);
						this.RaiseDataMemberChanging("CodOrigemMercadoria");
						this._CodOrigemMercadoria = value;
						this.RaiseDataMemberChanged("CodOrigemMercadoria");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "NCM", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
		    [BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
			public string DescClassifFiscal
			{
				get
				{
					return this._DescClassifFiscal;
				}

				set
				{
					// Once ValidateProperty accepts it, a description is stored exactly as given,
					// with no trimming or case change in this setter.
					if (this._DescClassifFiscal != value)
					{
						this.ValidateProperty("DescClassifFiscal", value);
						this.RaiseDataMemberChanging("DescClassifFiscal");
						this._DescClassifFiscal = value;
						this.RaiseDataMemberChanged("DescClassifFiscal");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "DescFinalidadeItem", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Finalidade Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.DESC_FINALIDADE")]
		    [BeltaroStringLength(40)]
			[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
			public string DescFinalidadeItem
			{
				get
				{
					return this._DescFinalidadeItem;
				}

				set
				{
					// Only a real change in content leads to validation and to the changing and
					// changed notifications for DescFinalidadeItem.
					if (this._DescFinalidadeItem != value)
					{
						this.ValidateProperty("DescFinalidadeItem", value);
						this.RaiseDataMemberChanging("DescFinalidadeItem");
						this._DescFinalidadeItem = value;
						this.RaiseDataMemberChanged("DescFinalidadeItem");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(IsRequired = true, Name = "DescItemFiscal", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Item Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
		    [BeltaroStringLength(120)]
			[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodItemFiscal];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
			public string DescItemFiscal
			{
				// Unlike the other members here, the DataMember of this property sets IsRequired,
				// so DataContractSerializer rejects a payload that lacks DescItemFiscal. Because
				// EmitDefaultValue is true, a null value is still written out.
				get
				{
					return this._DescItemFiscal;
				}

				set
				{
					// The setter itself accepts null even though the metadata marks the field
					// IsNull[false]. Any rejection of null has to come from ValidateProperty.
					if (this._DescItemFiscal != value)
					{
						this.ValidateProperty("DescItemFiscal", value);
						this.RaiseDataMemberChanging("DescItemFiscal");
						this._DescItemFiscal = value;
						this.RaiseDataMemberChanged("DescItemFiscal");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Finalidade da Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		    [BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
			public string DescOperacaoFinalidade
			{
				get
				{
					return this._DescOperacaoFinalidade;
				}

				set
				{
					// This setter has the same shape as the others: validation first, the changing
					// notification, the store, then the changed notification.
					if (this._DescOperacaoFinalidade != value)
					{
						this.ValidateProperty("DescOperacaoFinalidade", value);
						this.RaiseDataMemberChanging("DescOperacaoFinalidade");
						this._DescOperacaoFinalidade = value;
						this.RaiseDataMemberChanged("DescOperacaoFinalidade");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "DescOrigemMercadoria", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Origem Mercadoria", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
		    [BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
			public string DescOrigemMercadoria
			{
				get
				{
					return this._DescOrigemMercadoria;
				}

				set
				{
					// An equal description assigned again does nothing, which keeps rebinding from
					// raising needless DescOrigemMercadoria notifications.
					if (this._DescOrigemMercadoria != value)
					{
						this.ValidateProperty("DescOrigemMercadoria", value);
						this.RaiseDataMemberChanging("DescOrigemMercadoria");
						this._DescOrigemMercadoria = value;
						this.RaiseDataMemberChanged("DescOrigemMercadoria");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "Gtin", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "GTIN", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN")]
		    [BeltaroStringLength(20)]
			[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN];IsMeasure[false]")]
			public string Gtin
			{
				get
				{
					return this._Gtin;
				}

				set
				{
					// The GTIN is handled as plain text: the setter does no check digit or format
					// test of its own, beyond whatever ValidateProperty applies.
					if (this._Gtin != value)
					{
						this.ValidateProperty("Gtin", value);
						this.RaiseDataMemberChanging("Gtin");
						this._Gtin = value;
						this.RaiseDataMemberChanged("Gtin");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "IdClassifFiscal", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Id Classif Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
			[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
			public Nullable<short> IdClassifFiscal
			{
				// Returns the nullable short as stored. Null means no value was set or null was
				// assigned on purpose.
				get
				{
					return this._IdClassifFiscal;
				}

				set
				{
					// Nullable values need two tests, because GetValueOrDefault turns null into 0.
					// For example, with old null and new 0, the values compare 0 = 0 but HasValue
					// differs (false versus true), so the change is applied. With old 5 and new 5,
					// both tests are false and the setter does nothing.
					if (((Nullable<int>)this._IdClassifFiscal.GetValueOrDefault() != (Nullable<int>)value.GetValueOrDefault()) || (this._IdClassifFiscal.HasValue != value.HasValue))
					{
						this.ValidateProperty("IdClassifFiscal", value);
						this.RaiseDataMemberChanging("IdClassifFiscal");
						this._IdClassifFiscal = value;
						this.RaiseDataMemberChanged("IdClassifFiscal");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "IdFinalidadeItem", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Cód. Finalidade Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.ID_FINALIDADE")]
			[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
			public Nullable<short> IdFinalidadeItem
			{
				// Reading returns the stored nullable short without any conversion.
				get
				{
					return this._IdFinalidadeItem;
				}

				set
				{
					// Both values are widened to int before the comparison, which does not change
					// the result for short inputs. For example, with old 3 and new null, the
					// compare is 3 against 0, which differs, so validation and both notifications
					// run and null is stored.
					if (((Nullable<int>)this._IdFinalidadeItem.GetValueOrDefault() != (Nullable<int>)value.GetValueOrDefault()) || (this._IdFinalidadeItem.HasValue != value.HasValue))
					{
						this.ValidateProperty("IdFinalidadeItem", value);
						this.RaiseDataMemberChanging("IdFinalidadeItem");
						this._IdFinalidadeItem = value;
						this.RaiseDataMemberChanged("IdFinalidadeItem");
					}
				}
			}

			/// <summary>
			/// Campo editável.
			/// </summary>
			[DataMember(Name = "IdItemFiscal", EmitDefaultValue = true)]
			[XmlAttributeAttribute]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Id Item Fiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
			public Nullable<int> IdItemFiscal
			{
				// The id is a nullable int, unlike the two short ids above, but it follows the
				// same null-aware rules.
				get
				{
					return this._IdItemFiscal;
				}

				set
				{
					// The cast to int? is an identity here. The HasValue test still matters: going
					// from null to 0, or from 0 to null, passes only through the second condition.
					if (((Nullable<int>)this._IdItemFiscal.GetValueOrDefault() != (Nullable<int>)value.GetValueOrDefault()) || (this._IdItemFiscal.HasValue != value.HasValue))
					{
						// Validation sees the incoming value, which may be null, before the stored
						// id changes.
						this.ValidateProperty("IdItemFiscal", value);
						// The changing notification is raised while the old id is still readable.
						this.RaiseDataMemberChanging("IdItemFiscal");
						// The store happens only after validation has returned, keeping the same
						// order as the other setters.
						this._IdItemFiscal = value;
						// The changed notification comes last, so handlers read the new id.
						this.RaiseDataMemberChanged("IdItemFiscal");
					}
				}
			}
        }
}
