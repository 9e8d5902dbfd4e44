/*
 * Holds a set of string and nullable decimal values on an entity built on Beltaro.Data.Entity,
 * each stored in its own backing field and exposed through a property. Every setter follows the
 * same sequence: it ignores an assignment equal to the current value, otherwise validates the
 * incoming value, raises a changing notification, stores it, and raises a changed notification,
 * all through base-class methods keyed by the property name as a string. The attributes on each
 * property carry the serialized member name, display labels and order, and an EdmKey path starting
 * at LNF_NOTA_FISCAL_ENTRADA that ties the value to a column reached through the related invoice
 * record.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Tools;

    public partial class LnfNotaFiscalPagamentoParentComposition : Beltaro.Data.Entity
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value for the RazaoSocialNomeCompletoEmiss attribute
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoEmiss", EmitDefaultValue = true)]
        [BeltaroStringLength(120)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social do Emissor", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoEmiss
        {
            // The getter only reads the backing field and does no lookup through the
            // ConnectedField relation, so the value is whatever was last assigned through the
            // setter.
            get
            {
                return this._RazaoSocialNomeCompletoEmiss;
            }
            set
            {
                // String inequality here compares content ordinally and case-sensitively, so "abc"
                // to "ABC" counts as a change, and null and "" are treated as different values;
                // assigning identical text skips validation and both notifications.
                if (this._RazaoSocialNomeCompletoEmiss != value)
                {
                    // Validation comes first, so if it throws, no changing notification is raised
                    // and the field keeps its previous value.
                    this.ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
                    // Raised while the field still holds the old text, so a handler that reads the
                    // property at this point sees the previous value.
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
                    this._RazaoSocialNomeCompletoEmiss = value;
                    // Raised after the store, so handlers see the new value; the literal must
                    // match the property name exactly, and renaming the property without updating
                    // these strings would validate and notify under the old name.
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the RazaoSocialNomeCompletoFilial attribute
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoFilial", EmitDefaultValue = true)]
        [BeltaroStringLength(120)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razao Social Nome Completo", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoFilial
        {
            // The getter is a plain read with no fallback; if nothing has been assigned, it
            // returns the field's default.
            get
            {
                return this._RazaoSocialNomeCompletoFilial;
            }
            set
            {
                // Trailing spaces count as a change: going from "abc" to "abc " passes this test
                // and runs validation and both notifications, because the setter does no trimming.
                if (this._RazaoSocialNomeCompletoFilial != value)
                {
                    // The value is validated as given; the 120-character limit is declared by
                    // attribute, and this setter does no truncation of its own.
                    this.ValidateProperty("RazaoSocialNomeCompletoFilial", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    this._RazaoSocialNomeCompletoFilial = value;
                    // Listeners of the changed notification for this name fire only when the text
                    // actually differs, never on a repeated assignment of the same string.
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the RazaoSocialNomeCompletoTransp attribute
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoTransp", EmitDefaultValue = true)]
        [BeltaroStringLength(120)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social da Transportadora", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoTransp
        {
            // Returns the stored transport-company name as is; this property has an empty
            // ConnectedField in its metadata, unlike the issuer and branch names above.
            get
            {
                return this._RazaoSocialNomeCompletoTransp;
            }
            set
            {
                // Only a real difference in text passes this guard, so assigning the same value
                // repeatedly produces no notifications.
                if (this._RazaoSocialNomeCompletoTransp != value)
                {
                    // Because this runs before any state change, a rejected value leaves the
                    // entity untouched.
                    this.ValidateProperty("RazaoSocialNomeCompletoTransp", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    this._RazaoSocialNomeCompletoTransp = value;
                    // Changing and changed notifications are always raised as a pair, in that
                    // order, around the single field assignment.
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the SiglaDocumentoTipo attribute
        /// </summary>
        [DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [BeltaroStringLength(10)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Tipo de Documento ", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo
        {
            // The getter has no null guard; IsRequired on the DataMember only makes
            // DataContractSerializer reject input that lacks this member, and it does not stop
            // null from being assigned in code.
            get
            {
                return this._SiglaDocumentoTipo;
            }
            set
            {
                // A change of case alone, such as "nf" to "NF", is treated as a new value and goes
                // through validation and both notifications.
                if (this._SiglaDocumentoTipo != value)
                {
                    // Validation receives the raw value, including null, before the changing
                    // notification is raised.
                    this.ValidateProperty("SiglaDocumentoTipo", value);
                    this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    this._SiglaDocumentoTipo = value;
                    // Raised after the field holds the new code, so dependent listeners can read
                    // it back immediately.
                    this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the UfEmiss attribute
        /// </summary>
        [DataMember(Name = "UfEmiss", EmitDefaultValue = true)]
        [BeltaroStringLength(4)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 35, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF")]
        public string UfEmiss
        {
            // Display sets AutoGenerateField to false here, so UI generators driven by
            // DataAnnotations leave this field out, while UfTransp below is generated; the getter
            // itself behaves like the others.
            get
            {
                return this._UfEmiss;
            }
            set
            {
                // Ordinal comparison means "sp" and "SP" are different values, so normalizing case
                // on an already stored code still fires notifications.
                if (this._UfEmiss != value)
                {
                    // The 4-character limit comes from attribute metadata; this setter passes
                    // longer strings on to validation unchanged.
                    this.ValidateProperty("UfEmiss", value);
                    this.RaiseDataMemberChanging("UfEmiss");
                    this._UfEmiss = value;
                    // The changed notification uses the same literal as the changing one; both
                    // must stay in step with the property name.
                    this.RaiseDataMemberChanged("UfEmiss");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the UfTransp attribute
        /// </summary>
        [DataMember(Name = "UfTransp", EmitDefaultValue = true)]
        [BeltaroStringLength(4)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF")]
        public string UfTransp
        {
            // Returns the stored transport-company state code with no derivation from the related
            // record.
            get
            {
                return this._UfTransp;
            }
            set
            {
                // Setting null on an already null field is a no-op; setting null on a non-null
                // value counts as a change.
                if (this._UfTransp != value)
                {
                    this.ValidateProperty("UfTransp", value);
                    // Handlers that inspect the property during this notification still see the
                    // old code, because the assignment has not happened yet.
                    this.RaiseDataMemberChanging("UfTransp");
                    this._UfTransp = value;
                    this.RaiseDataMemberChanged("UfTransp");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValorAcrescimoItem attribute
        /// </summary>
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Acréscimo do Item", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM")]
        public decimal? ValorAcrescimoItem
        {
            // Returns the nullable decimal as stored; null means no value was given, which differs
            // from zero.
            get
            {
                return this._ValorAcrescimoItem;
            }
            set
            {
                // The lifted inequality treats null and 0m as different, so setting 0 on a null
                // field fires notifications; 1.50m and 1.5m compare equal, so that assignment is
                // skipped and the stored value keeps its original scale.
                if (this._ValorAcrescimoItem != value)
                {
                    // The nullable value is boxed for validation, so a null amount reaches the
                    // validator as a null reference.
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    this._ValorAcrescimoItem = value;
                    // Changed fires only after a real numeric change, so listeners never see two
                    // events for the same amount.
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValorAcrescimoNf attribute
        /// </summary>
        [DataMember(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "(+)Acréscimo da Nota Fiscal", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF")]
        public decimal? ValorAcrescimoNf
        {
            // Plain read of the stored amount; any display formatting such as N2 is applied
            // elsewhere from the metadata, not here.
            get
            {
                return this._ValorAcrescimoNf;
            }
            set
            {
                // No rounding happens before comparison or storage: 10.005 stays 10.005 even
                // though the metadata declares two decimal places, and replacing it with 10.01
                // counts as a change.
                if (this._ValorAcrescimoNf != value)
                {
                    // A failed validation leaves the previous amount in place and raises no
                    // notifications.
                    this.ValidateProperty("ValorAcrescimoNf", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    this._ValorAcrescimoNf = value;
                    // Listeners receive this after the store, when reading the property returns
                    // the new amount.
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValorDescontoItem attribute
        /// </summary>
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desconto do Item", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM")]
        public decimal? ValorDescontoItem
        {
            // Returns the stored discount amount; the setter does not enforce any sign, so it can
            // hold a negative value.
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                // Clearing a stored amount to null passes this test and runs the full
                // validate-and-notify sequence.
                if (this._ValorDescontoItem != value)
                {
                    // The name passed here must match the DataMember and property names so that
                    // validation and notifications refer to the same member.
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    // Changed is raised only once per real change, after the field is updated.
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValorDescontoNf attribute
        /// </summary>
        [DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "(-)Desconto da Nota Fiscal", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF")]
        public decimal? ValorDescontoNf
        {
            // Returns the stored invoice-level discount unchanged; no total is recomputed when it
            // is read.
            get
            {
                return this._ValorDescontoNf;
            }
            set
            {
                // Equal amounts with different scale, such as 5m and 5.00m, are treated as the
                // same value, so no notification fires.
                if (this._ValorDescontoNf != value)
                {
                    // Validation sees the incoming value before the changing notification and
                    // before any state is altered.
                    this.ValidateProperty("ValorDescontoNf", value);
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    this._ValorDescontoNf = value;
                    // Fires after the store; a handler that reads ValorDescontoNf here sees the
                    // new amount.
                    this.RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValorDespesa attribute
        /// </summary>
        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Despesa", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA")]
        public decimal? ValorDespesa
        {
            // Plain read of the stored expense amount.
            get
            {
                return this._ValorDespesa;
            }
            set
            {
                // Assigning the current amount again does nothing, which keeps repeated bindings
                // from raising redundant notifications.
                if (this._ValorDespesa != value)
                {
                    // If validation throws, the exception propagates to the caller and the field
                    // is not touched.
                    this.ValidateProperty("ValorDespesa", value);
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    // Changing and changed are raised around the assignment in that fixed order,
                    // never the other way around.
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValorFrete attribute
        /// </summary>
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Frete", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE")]
        public decimal? ValorFrete
        {
            // Returns the stored freight amount as is.
            get
            {
                return this._ValorFrete;
            }
            set
            {
                // Going from 0m to null is a change under the lifted comparison, even though both
                // may display the same way.
                if (this._ValorFrete != value)
                {
                    // Validation gets the value before any notification, so a rejected amount
                    // leaves no trace on the entity.
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    // Raised after the store, so handlers observe the new freight value.
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValorImpostoAgregado attribute
        /// </summary>
        [DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Imposto Agregado", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
        public decimal? ValorImpostoAgregado
        {
            // Returns the stored amount; nothing here derives it from other values on the entity.
            get
            {
                return this._ValorImpostoAgregado;
            }
            set
            {
                // Only a numerically different value, or a switch between null and a number,
                // passes this guard.
                if (this._ValorImpostoAgregado != value)
                {
                    // The value is validated exactly as assigned, with no rounding to the declared
                    // precision.
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    // Changed follows the assignment, so listeners read the updated amount.
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValorSeguro attribute
        /// </summary>
        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Seguro", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO")]
        public decimal? ValorSeguro
        {
            // Plain read of the stored insurance amount, which may be null.
            get
            {
                return this._ValorSeguro;
            }
            set
            {
                // Assigning the same amount, including null to null, is ignored with no validation
                // or notifications.
                if (this._ValorSeguro != value)
                {
                    // Validation precedes the changing notification, matching every other setter
                    // on this entity.
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    // Last step of the sequence; after it, the field and any listeners both
                    // reflect the new insurance amount.
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }
        #endregion
    }
}
