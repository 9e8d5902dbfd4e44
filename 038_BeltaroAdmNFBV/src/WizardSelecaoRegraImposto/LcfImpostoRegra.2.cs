/*
 * Defines eight text properties of the LcfImpostoRegra entity, each holding a description string
 * and carrying its serialization, display and length rules in attributes. Every property uses the
 * same accessor pattern. The getter hands back its backing field. The setter ignores a value equal
 * to the stored one; otherwise it calls ValidateProperty, raises RaiseDataMemberChanging, stores
 * the value and raises RaiseDataMemberChanged, in that order. Each property passes its own name as
 * a string literal to those three calls, so the literal has to match the property name for
 * validation and notifications to refer to the right member.
 */
namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    using System;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

	public partial class LcfImpostoRegra : Beltaro.Data.Entity
	{
		/// <summary>
		/// Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodClassifFiscalFim];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal1];LookUpTitle[Seleção de (Desc Classif Fiscal)];LookUpQuery[executeLookUpLcfClassifFiscal1];LookUpFinalize[finalizeLookUpLcfClassifFiscal1];LookUpDisplayColumns[{"CodClassifFiscalFim" : "Código da Classificação Fiscal", "DescClassifFiscalFim" : "Classificação Fiscal", "IdClassifFiscalFim" : "Id Classif Fiscal"}];LookUpColumns[{"CodClassifFiscalFim" : true, "DescClassifFiscalFim" : true, "IdClassifFiscalFim" : false}];IsMeasure[false]
		/// </summary>
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = @"System.String#DescClassifFiscalFim#false##60:0##Classificação Fiscal#1#true##::LookUpLcfClassifFiscal1##false#false#LCF_CLASSIF_FISCAL1#LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false",
            EdmKey = @"LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL")]
        [Display(Name = "Desc Classif Fiscal", GroupName = "", Description = "", Order = 3, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(Content = "Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodClassifFiscalFim];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal1];LookUpTitle[Seleção de (Desc Classif Fiscal)];LookUpQuery[executeLookUpLcfClassifFiscal1];LookUpFinalize[finalizeLookUpLcfClassifFiscal1];LookUpDisplayColumns[{\"CodClassifFiscalFim\" : \"Código da Classificação Fiscal\", \"DescClassifFiscalFim\" : \"Classificação Fiscal\", \"IdClassifFiscalFim\" : \"Id Classif Fiscal\"}];LookUpColumns[{\"CodClassifFiscalFim\" : true, \"DescClassifFiscalFim\" : true, \"IdClassifFiscalFim\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [DataMember(IsRequired = false, Name = "DescClassifFiscalFim", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
		[XmlAttribute]
		public string DescClassifFiscalFim
		{ 
			// Returns whatever the backing field holds, null included, with no validation, events
			// or defaulting. Because of [XmlAttribute], XmlSerializer writes this value as an
			// attribute on the entity element rather than as a child element.
			get
			{
				return this._DescClassifFiscalFim;
			} 
			// Serializers that honour the DataMember and XmlAttribute attributes also set the
			// value through this setter, so incoming data passes the same guard, validation and
			// events as an assignment from code.
			set
			{
				// String != compares content, not references, so assigning equal text held in
				// another string instance changes nothing and raises nothing. Null equals null,
				// but null and "" differ, so going from null to "" still runs validation and both
				// events.
				if (this._DescClassifFiscalFim != value)
				{
                    // Validation runs on the incoming value before anything is raised or stored.
                    // If it rejects the value by throwing, listeners see no Changing event and the
                    // field keeps its old text. The length limit checked here comes from
                    // BeltaroStringLength(60) on this property.
                    this.ValidateProperty("DescClassifFiscalFim", value);
					// Raised while the field still holds the old text, so a listener that reads
					// DescClassifFiscalFim at this point sees the previous value.
					this.RaiseDataMemberChanging("DescClassifFiscalFim");
					// Reached only when ValidateProperty has returned normally, so the stored text
					// has passed validation for this property name.
					this._DescClassifFiscalFim = value;
					// Raised after the store, so a listener reading the property now gets the new
					// text. Renaming the property means updating this literal and the two above
					// it, or notifications go out under a stale name.
					this.RaiseDataMemberChanged("DescClassifFiscalFim");
				}
			}
		}

		/// <summary>
		/// Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Finalidade Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdFinalidade\" : \"Id\", \"DescFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true}];IsMeasure[false]
		/// </summary>
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = @"System.String#DescFinalidade#false##400##Descrição#1#true##::LookUpLcfOperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable#IdFinalidade,DescFinalidade[IdFinalidade,DescFinalidade]##true#false",
            EdmKey = @"LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE")]
        [Display(Name = "Finalidade Operação", GroupName = "", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(Content = "Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Finalidade Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdFinalidade\" : \"Id\", \"DescFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [DataMember(IsRequired = false, Name = "DescFinalidade", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(40)]
		[XmlAttribute]
		public string DescFinalidade
		{ 
			// Plain read of the backing field; reading never validates or raises events, so it is
			// cheap to call from bindings or listeners.
			get
			{
				// May return null, because the DataMember attribute marks this member as not
				// required and the setter stores null like any other value.
				return this._DescFinalidade;
			} 
			set
			{
				// Example: with "A" stored, setting "A" again leaves the field and listeners
				// untouched; setting null instead validates null, raises Changing, stores null and
				// raises Changed.
				if (this._DescFinalidade != value)
				{
                    // This checks the value against BeltaroStringLength(40) and the other
                    // attributes before any notification. A rejected value never reaches the
                    // field.
                    this.ValidateProperty("DescFinalidade", value);
					// Listeners get the Changing notification only after validation has accepted
					// the value, so they never hear about a value that is later rejected.
					this.RaiseDataMemberChanging("DescFinalidade");
					// The field is written between the two notifications, which is what lets
					// Changing handlers read the old text and Changed handlers the new text.
					this._DescFinalidade = value;
					// The name passed here must equal the property name, since listeners match on
					// this string.
					this.RaiseDataMemberChanged("DescFinalidade");
				}
			}
		}

		/// <summary>
		/// Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidadeItem];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade1];LookUpTitle[Seleção de (Finalidade Item)];LookUpQuery[executeLookUpLcfFinalidade1];LookUpFinalize[finalizeLookUpLcfFinalidade1];LookUpDisplayColumns[{\"IdFinalidadeItem\" : \"Código da Finalidade Item\", \"DescFinalidadeItem\" : \"Finalidade Item\"}];LookUpColumns[{\"IdFinalidadeItem\" : true, \"DescFinalidadeItem\" : true}];IsMeasure[false]
		/// </summary>
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = @"System.String#DescFinalidadeItem#false##40:0##Finalidade Item#1#true##::LookUpLcfFinalidade1##false#false#LCF_FINALIDADE1#LCF_FINALIDADE#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false",
            EdmKey = @"LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE")]
        [Display(Name = "Finalidade Item", GroupName = "", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(Content = "Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidadeItem];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade1];LookUpTitle[Seleção de (Finalidade Item)];LookUpQuery[executeLookUpLcfFinalidade1];LookUpFinalize[finalizeLookUpLcfFinalidade1];LookUpDisplayColumns[{\"IdFinalidadeItem\" : \"Código da Finalidade Item\", \"DescFinalidadeItem\" : \"Finalidade Item\"}];LookUpColumns[{\"IdFinalidadeItem\" : true, \"DescFinalidadeItem\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE];IsMeasure[false]")]
        [DataMember(IsRequired = false, Name = "DescFinalidadeItem", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(40)]
		[XmlAttribute]
		public string DescFinalidadeItem
		{ 
			// Returns the stored text unchanged; the 40 in BeltaroStringLength is enforced, if at
			// all, only on the write path through ValidateProperty, not here.
			get
			{
				return this._DescFinalidadeItem;
			} 
			set
			{
				// The equality guard stops redundant validation and notifications: re-setting the
				// same text, for example from a lookup that returns the current value, is a no-op.
				if (this._DescFinalidadeItem != value)
				{
                    // Validation receives the candidate value before it is stored. Any check
                    // therefore sees the new text, while the field still holds the old one.
                    this.ValidateProperty("DescFinalidadeItem", value);
					// Raised only once validation has returned, so a thrown validation error
					// leaves listeners unaware of the attempt.
					this.RaiseDataMemberChanging("DescFinalidadeItem");
					// The field changes only here; there is no other write path in this property.
					this._DescFinalidadeItem = value;
					// Raised after the field holds the new value, so handlers that recompute
					// dependent data read the updated DescFinalidadeItem.
					this.RaiseDataMemberChanged("DescFinalidadeItem");
				}
			}
		}

		/// <summary>
		/// Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidadeStk];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade2];LookUpTitle[Seleção de (Finalidade Estoque)];LookUpQuery[executeLookUpLcfFinalidade2];LookUpFinalize[finalizeLookUpLcfFinalidade2];LookUpDisplayColumns[{\"IdFinalidadeStk\" : \"Código da Finalidade Estoque\", \"DescFinalidadeStk\" : \"Finalidade Estoque\"}];LookUpColumns[{\"IdFinalidadeStk\" : true, \"DescFinalidadeStk\" : true}];IsMeasure[false]
		/// </summary>
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = @"System.String#DescFinalidadeStk#false##40:0##Finalidade Estoque#1#true##::LookUpLcfFinalidade2##false#false#LCF_FINALIDADE2#LCF_FINALIDADE#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false",
            EdmKey = @"LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE")]
        [Display(Name = "Finalidade Estoque", GroupName = "", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(Content = "Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidadeStk];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade2];LookUpTitle[Seleção de (Finalidade Estoque)];LookUpQuery[executeLookUpLcfFinalidade2];LookUpFinalize[finalizeLookUpLcfFinalidade2];LookUpDisplayColumns[{\"IdFinalidadeStk\" : \"Código da Finalidade Estoque\", \"DescFinalidadeStk\" : \"Finalidade Estoque\"}];LookUpColumns[{\"IdFinalidadeStk\" : true, \"DescFinalidadeStk\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE];IsMeasure[false]")]
        [DataMember(IsRequired = false, Name = "DescFinalidadeStk", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(40)]
		[XmlAttribute]
		public string DescFinalidadeStk
		{ 
			// Returns the field as is; no trimming or padding is applied, so text comes back
			// exactly as it was last set.
			get
			{
				return this._DescFinalidadeStk;
			} 
			set
			{
				// Comparison is ordinal by content, so "abc" and "ABC" are different values here
				// and switching between them runs the full validate-and-notify sequence.
				if (this._DescFinalidadeStk != value)
				{
                    // Validation comes first. If it throws, the exception propagates out of the
                    // setter after no event has been raised and no field written.
                    this.ValidateProperty("DescFinalidadeStk", value);
					// Changing precedes the assignment so listeners can still read the outgoing
					// DescFinalidadeStk value.
					this.RaiseDataMemberChanging("DescFinalidadeStk");
					// The new value is stored only after the Changing notification has returned.
					this._DescFinalidadeStk = value;
					// Completes the pair started by RaiseDataMemberChanging; both calls receive
					// the same name literal.
					this.RaiseDataMemberChanged("DescFinalidadeStk");
				}
			}
		}

		/// <summary>
		/// Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];IsMeasure[false]
		/// </summary>
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = @"System.String#DescImposto#false##25:0##Imposto#1#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false",
            EdmKey = @"LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO")]
        [Display(Name = "Imposto", GroupName = "", Description = "", Order = 6, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(Content = "Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DescImposto", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(25)]
		[XmlAttribute]
		public string DescImposto
		{ 
			// DescImposto and DescOperacao are the only properties here whose DataMember sets
			// IsRequired = true, so DataContractSerializer rejects input that omits this member.
			get
			{
				return this._DescImposto;
			} 
			// The setter has no null check of its own. Whether null is refused for this required
			// member is left entirely to ValidateProperty.
			set
			{
				// Null to null counts as equal and is ignored, so a required member that is still
				// null stays null silently until some other value is assigned.
				if (this._DescImposto != value)
				{
                    // With BeltaroStringLength(25), this property has one of the tighter length
                    // rules among the eight; the value is checked before any listener is told of
                    // the change.
                    this.ValidateProperty("DescImposto", value);
					// Raised before the store, while DescImposto still returns its previous text.
					this.RaiseDataMemberChanging("DescImposto");
					// Written only after validation and the Changing notification have both
					// completed without throwing.
					this._DescImposto = value;
					// EmitDefaultValue = true means that even a null written here is still emitted
					// when the entity is serialized.
					this.RaiseDataMemberChanged("DescImposto");
				}
			}
		}

		/// <summary>
		/// Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];IsMeasure[false]
		/// </summary>
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = @"",
            EdmKey = @"LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA")]
        [Display(Name = "Imposto Regra", GroupName = "", Description = "", Order = 4, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(Content = "Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
        [DataMember(IsRequired = false, Name = "DescImpostoRegra", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(90)]
		[XmlAttribute]
		public string DescImpostoRegra
		{ 
			// Among the eight properties, this is the only one with an empty LookUpInfo and an
			// EdmKey pointing straight at an LCF_IMPOSTO_REGRA column rather than at a joined
			// table's description.
			get
			{
				return this._DescImpostoRegra;
			} 
			// Same guard, validate, notify and store sequence as the lookup-backed properties,
			// with the largest length rule here, BeltaroStringLength(90).
			set
			{
				// Skips all work when the text is unchanged by content, so rebinding the same
				// value costs nothing and raises no events.
				if (this._DescImpostoRegra != value)
				{
                    // Validation sees the candidate value while the field still holds the old one,
                    // so any check that reads other state sees the entity before this change.
                    this.ValidateProperty("DescImpostoRegra", value);
					// Raised only for values that passed validation.
					this.RaiseDataMemberChanging("DescImpostoRegra");
					// The only write to this backing field in the property.
					this._DescImpostoRegra = value;
					// After this call the getter returns the new text; listeners reacting here see
					// the stored value.
					this.RaiseDataMemberChanged("DescImpostoRegra");
				}
			}
		}

		/// <summary>
		/// Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj];LookUpTitle[Seleção de (Indicador Fiscal Terceiro)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj];LookUpDisplayColumns[{\"DescIndicadorFiscalPfj\" : \"Desc Indicador Fiscal Pfj\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"DescIndicadorFiscalPfj\" : true, \"IdIndicadorFiscalPfj\" : true}];IsMeasure[false]
		/// </summary>
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = @"System.String#DescIndicadorFiscalPfj#false##60:0##Desc Indicador Fiscal Pfj#0#true##::LookUpLcfIndicadorFiscalPfj##false#false#LCF_INDICADOR_FISCAL_PFJ#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false",
            EdmKey = @"LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ")]
        [Display(Name = "Indicador Fiscal Terceiro", GroupName = "", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(Content = "Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj];LookUpTitle[Seleção de (Indicador Fiscal Terceiro)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj];LookUpDisplayColumns[{\"DescIndicadorFiscalPfj\" : \"Desc Indicador Fiscal Pfj\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"DescIndicadorFiscalPfj\" : true, \"IdIndicadorFiscalPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [DataMember(IsRequired = false, Name = "DescIndicadorFiscalPfj", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
		[XmlAttribute]
		public string DescIndicadorFiscalPfj
		{ 
			// Returns the stored text. It is null when nothing has been set, since the DataMember
			// attribute does not require it.
			get
			{
				return this._DescIndicadorFiscalPfj;
			} 
			set
			{
				// Identical strings by content are ignored, so reselecting the same entry produces
				// no validation call and no events.
				if (this._DescIndicadorFiscalPfj != value)
				{
                    // Checked against this property's own attributes, including
                    // BeltaroStringLength(60), before any notification.
                    this.ValidateProperty("DescIndicadorFiscalPfj", value);
					// Raised with the old value still in place.
					this.RaiseDataMemberChanging("DescIndicadorFiscalPfj");
					// Stored between the two notifications, which keeps the order Changing, store,
					// Changed that listeners rely on.
					this._DescIndicadorFiscalPfj = value;
					// The literal must stay exactly "DescIndicadorFiscalPfj"; a mismatch would
					// notify under another member's name.
					this.RaiseDataMemberChanged("DescIndicadorFiscalPfj");
				}
			}
		}

		/// <summary>
		/// Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj1];LookUpTitle[Seleção de (Indicador Fiscal Filial)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj1];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj1];LookUpDisplayColumns[{\"DescIndicadorFiscalPfj1\" : \"Desc Indicador Fiscal Pfj1\", \"IdIndicadorFiscalPfj1\" : \"Id Indicador Fiscal Pfj1\"}];LookUpColumns[{\"DescIndicadorFiscalPfj1\" : true, \"IdIndicadorFiscalPfj1\" : true}];IsMeasure[false]
		/// </summary>
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = @"System.String#DescIndicadorFiscalPfj1#false##60:0##Desc Indicador Fiscal Pfj1#0#true##::LookUpLcfIndicadorFiscalPfj1##false#false#LCF_INDICADOR_FISCAL_PFJ1#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false",
            EdmKey = @"LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ")]
        [Display(Name = "Indicador Fiscal Filial", GroupName = "", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(Content = "Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj1];LookUpTitle[Seleção de (Indicador Fiscal Filial)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj1];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj1];LookUpDisplayColumns[{\"DescIndicadorFiscalPfj1\" : \"Desc Indicador Fiscal Pfj1\", \"IdIndicadorFiscalPfj1\" : \"Id Indicador Fiscal Pfj1\"}];LookUpColumns[{\"DescIndicadorFiscalPfj1\" : true, \"IdIndicadorFiscalPfj1\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [DataMember(IsRequired = false, Name = "DescIndicadorFiscalPfj1", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
		[XmlAttribute]
		public string DescIndicadorFiscalPfj1
		{ 
			// DescIndicadorFiscalPfj1 mirrors DescIndicadorFiscalPfj but keeps a separate backing
			// field and separate attributes, so changing one never affects the other.
			get
			{
				return this._DescIndicadorFiscalPfj1;
			} 
			set
			{
				// Change detection compares content; assigning a new string with the same
				// characters is treated as no change.
				if (this._DescIndicadorFiscalPfj1 != value)
				{
                    // Runs before any event, so a value rejected here never reaches listeners or
                    // the field.
                    this.ValidateProperty("DescIndicadorFiscalPfj1", value);
					// Lets listeners observe the pending change while the property still returns
					// the earlier text.
					this.RaiseDataMemberChanging("DescIndicadorFiscalPfj1");
					// The only place this backing field is assigned.
					this._DescIndicadorFiscalPfj1 = value;
					// Signals that DescIndicadorFiscalPfj1 now holds the new value; uses the same
					// name literal as the two calls above.
					this.RaiseDataMemberChanged("DescIndicadorFiscalPfj1");
				}
			}
		}

		/// <summary>
		/// Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true}];IsMeasure[false]
		/// </summary>
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = @"System.String#DescOperacao#false##200##Operação#1#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false",
            EdmKey = @"LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO")]
        [Display(Name = "Operação", GroupName = "", Description = "", Order = 1, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint(Content = "Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DescOperacao", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(20)]
		[XmlAttribute]
		public string DescOperacao
		{ 
			// Returns the backing field directly; the 20-character rule from BeltaroStringLength
			// applies only when the value is written.
			get
			{
				return this._DescOperacao;
			} 
			// Like DescImposto, this member is marked IsRequired = true, yet the setter itself
			// accepts null; any refusal of null has to come from ValidateProperty.
			set
			{
				// Example: with "X" stored, assigning "X" does nothing, while assigning "Y"
				// validates "Y", raises Changing, stores "Y" and raises Changed.
				if (this._DescOperacao != value)
				{
                    // Validation uses BeltaroStringLength(20) on this property. The value is
                    // checked before any event, so a rejected value leaves both the field and the
                    // listeners untouched.
                    this.ValidateProperty("DescOperacao", value);
					// Raised only after validation has accepted the value, while the old text is
					// still stored.
					this.RaiseDataMemberChanging("DescOperacao");
					// The assignment sits between the two notifications so handlers on either side
					// see a consistent before and after.
					this._DescOperacao = value;
					// Final step of the setter. After it returns, the getter and all listeners
					// agree on the new DescOperacao value.
					this.RaiseDataMemberChanged("DescOperacao");
				}
			}
		}
	}
}
