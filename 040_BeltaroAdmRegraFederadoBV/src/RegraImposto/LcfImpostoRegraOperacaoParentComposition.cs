/*
 * Holds a flat set of string codes for a tax rule operation, each mapped to a column of
 * LCF_IMPOSTO_REGRA or of a table it joins, as a serializable entity built on Entity. Each
 * property wraps a private field, and its setter runs the same steps: skip unchanged values,
 * validate, raise the changing notification, store, raise the changed notification. Listeners on
 * the base class therefore hear about each real change once per assignment, and never about a
 * repeated value. The attributes on each property control DataContract and XML serialization, the
 * editor's label and order, the length limit, and a FunctionalPoint descriptor whose FilterDataKey
 * and EdmKey give the path to the source column.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.Tools;
   
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto {
    public partial class LcfImpostoRegraOperacaoParentComposition : Entity {
        
        #region Propriedades
        /// <summary>
        /// The FunctionalPoint text is a semicolon-separated list of Key[value] pairs, and its
        /// Precision[10:0] matches the length limit of 10. FilterDataKey is the EdmKey path with
        /// LCF_IMPOSTO_REGRA_OPERACAO added in front. For example,
        /// LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP becomes
        /// LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP.
        /// EmitDefaultValue=true means a null code is still written by the DataContract serializer
        /// instead of being left out.
        /// </summary>
        [DataMember(Name="CodCfop", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código CFOP  Obrigatório",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        public string CodCfop
        {
            // The getter only returns the stored field, so reading it raises no notification and
            // runs no validation.
            get
            {
                return _CodCfop;
            }
            // Every setter in this class follows the order used here, so a change to one
            // property's setter should be matched in the others to keep notifications consistent.
            set
            {
                // The string != operator compares by ordinal value and is case-sensitive, so
                // "5102" over "5102" does nothing, while "5102 " or "5102" over null goes through.
                // Null and the empty string count as different values, so replacing one with the
                // other raises both notifications.
                if ((_CodCfop != value))
                {
                    // Validation runs before any notification and before the field is written, so
                    // whatever it checks sees the incoming value while the old one is still
                    // stored.
                    this.ValidateProperty("CodCfop", value);
                    // The changing notification is raised while the property still holds its old
                    // value, so handlers can read the value that is about to be replaced.
                    this.RaiseDataMemberChanging("CodCfop");
                    // The field is assigned only between the two notifications, which keeps the
                    // before and after views that handlers see in the right order.
                    _CodCfop = value;
                    // The changed notification comes last, so handlers reading CodCfop at this
                    // point already get the new value.
                    this.RaiseDataMemberChanged("CodCfop");
                }
            }
        }
        
        /// <summary>
        /// The editor label here is short and unrelated to the property name, and the path goes
        /// through ID_CFOP_EXTERIOR_S to COD_CFOP. It ends on the same column name as CodCfop but
        /// is reached by a different join. Its FunctionalPoint ObjectClass is TextBox rather than
        /// LookUpTextBox.
        /// </summary>
        [DataMember(Name="CodCfopExterior", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cod Cfop1",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.COD_CFOP")]
        public string CodCfopExterior
        {
            get
            {
                return _CodCfopExterior;
            }
            set
            {
                // This uses the same ordinal, null-sensitive comparison as CodCfop, so assigning
                // the current value again raises nothing.
                if ((_CodCfopExterior != value))
                {
                    // The name passed to ValidateProperty must match the property name exactly,
                    // because it is a plain string literal that the compiler does not check.
                    this.ValidateProperty("CodCfopExterior", value);
                    this.RaiseDataMemberChanging("CodCfopExterior");
                    _CodCfopExterior = value;
                    this.RaiseDataMemberChanged("CodCfopExterior");
                }
            }
        }
        
        /// <summary>
        /// The label is the raw property name, and the path reaches COD_CFOP through
        /// ID_CFOP_INTERESTADUAL_S. That makes three properties in this class ending on a COD_CFOP
        /// column, each told apart only by the join in the middle of its key.
        /// </summary>
        [DataMember(Name="CodCfopInterestadual", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CodCfopInterestadual",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.COD_CFOP")]
        public string CodCfopInterestadual
        {
            get
            {
                return _CodCfopInterestadual;
            }
            set
            {
                if ((_CodCfopInterestadual != value))
                {
                    // As in the other setters, validation receives the candidate value before the
                    // Changing event fires, so nothing has been notified if validation stops the
                    // assignment.
                    this.ValidateProperty("CodCfopInterestadual", value);
                    this.RaiseDataMemberChanging("CodCfopInterestadual");
                    _CodCfopInterestadual = value;
                    this.RaiseDataMemberChanged("CodCfopInterestadual");
                }
            }
        }
        
        /// <summary>
        /// This is the first of two lookups on LCF_CLASSIF_FISCAL, limited to 20 characters. The
        /// second one, under CodClassifFiscalFim, goes through LCF_CLASSIF_FISCAL1. The trailing 1
        /// is what separates two joins to the same table in both FilterDataKey and EdmKey.
        /// </summary>
        [DataMember(Name="CodClassifFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Classificação Fiscal Inicial",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get
            {
                return _CodClassifFiscal;
            }
            set
            {
                if ((_CodClassifFiscal != value))
                {
                    // The same literal name is used for validation and both notifications, so
                    // renaming the property means updating all three strings together.
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        
        /// <summary>
        /// This shares the label "Classificação Fiscal Final" with CodClassifFiscalFinal. It
        /// differs by Order, 1 here and 2 there, and by key path: this one goes through the
        /// LCF_CLASSIF_FISCAL1 lookup, while the other names a column on LCF_IMPOSTO_REGRA
        /// directly.
        /// </summary>
        [DataMember(Name="CodClassifFiscalFim", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Classificação Fiscal Final",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscalFim
        {
            get
            {
                return _CodClassifFiscalFim;
            }
            set
            {
                // An assignment with an identical string returns here without validating or
                // notifying, so it is invisible to any listener on the entity.
                if ((_CodClassifFiscalFim != value))
                {
                    this.ValidateProperty("CodClassifFiscalFim", value);
                    this.RaiseDataMemberChanging("CodClassifFiscalFim");
                    _CodClassifFiscalFim = value;
                    this.RaiseDataMemberChanged("CodClassifFiscalFim");
                }
            }
        }
        
        /// <summary>
        /// The EdmKey has only two segments, LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL, so the
        /// value comes from a column of the rule itself and not from a lookup table. Even so, its
        /// ObjectClass is LookUpTextBox.
        /// </summary>
        [DataMember(Name="CodClassifFiscalFinal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Classificação Fiscal Final",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL")]
        public string CodClassifFiscalFinal
        {
            get
            {
                return _CodClassifFiscalFinal;
            }
            set
            {
                if ((_CodClassifFiscalFinal != value))
                {
                    // Validation here checks the 20-character limit declared above, along with
                    // whatever else the base class applies, before the value is kept.
                    this.ValidateProperty("CodClassifFiscalFinal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscalFinal");
                    _CodClassifFiscalFinal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscalFinal");
                }
            }
        }
        
        /// <summary>
        /// Like CodClassifFiscalFinal, this maps straight to a rule column,
        /// COD_CLASSIF_FISCAL_INICIAL. It uses a plain TextBox with Order=3, and its label is just
        /// "Código".
        /// </summary>
        [DataMember(Name="CodClassifFiscalInicial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL")]
        public string CodClassifFiscalInicial
        {
            get
            {
                return _CodClassifFiscalInicial;
            }
            set
            {
                if ((_CodClassifFiscalInicial != value))
                {
                    // Validation runs with the property name and the incoming value only, and it
                    // runs before the field changes.
                    this.ValidateProperty("CodClassifFiscalInicial", value);
                    this.RaiseDataMemberChanging("CodClassifFiscalInicial");
                    _CodClassifFiscalInicial = value;
                    this.RaiseDataMemberChanged("CodClassifFiscalInicial");
                }
            }
        }
        
        /// <summary>
        /// The 5-character limit matches Precision[5:0]. The path reaches COD_ENQUADRAMENTO_LEGAL
        /// through LCF_ENQUADRAMENTO_LEGAL, and the editor object is a TextBox.
        /// </summary>
        [DataMember(Name="CodEnquadramentoLegal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cod Enquadramento Legal",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL")]
        public string CodEnquadramentoLegal
        {
            get
            {
                return _CodEnquadramentoLegal;
            }
            set
            {
                if ((_CodEnquadramentoLegal != value))
                {
                    this.ValidateProperty("CodEnquadramentoLegal", value);
                    this.RaiseDataMemberChanging("CodEnquadramentoLegal");
                    _CodEnquadramentoLegal = value;
                    this.RaiseDataMemberChanged("CodEnquadramentoLegal");
                }
            }
        }
        
        /// <summary>
        /// This is one of only two properties marked IsRequired=true, and its FunctionalPoint also
        /// says IsNull[false]. During DataContract deserialization the CodImposto element must be
        /// present. EmitDefaultValue=true still lets a null value be written out.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodImposto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Imposto",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO")]
        public string CodImposto
        {
            get
            {
                return _CodImposto;
            }
            set
            {
                // Because the code is required, assigning null over an existing value is still a
                // change, so it passes this check and goes to ValidateProperty with a null value.
                if ((_CodImposto != value))
                {
                    // ValidateProperty gets the chance to act on the required rule declared above
                    // before either notification is raised.
                    this.ValidateProperty("CodImposto", value);
                    this.RaiseDataMemberChanging("CodImposto");
                    _CodImposto = value;
                    this.RaiseDataMemberChanged("CodImposto");
                }
            }
        }
        
        /// <summary>
        /// This is the second required member, with IsRequired=true and IsNull[false]. Its path
        /// runs from LCF_IMPOSTO_REGRA through LCF_IMPOSTO_MODALIDADE_BASE to COD_MODALIDADE_BASE,
        /// with the same 5-character limit as CodImposto.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodModalidadeBase", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Modalidade da Base de Cálculo",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE")]
        public string CodModalidadeBase
        {
            get
            {
                return _CodModalidadeBase;
            }
            set
            {
                if ((_CodModalidadeBase != value))
                {
                    // As with CodImposto, validation sees the new value first, so the required and
                    // length rules are applied before the change is announced.
                    this.ValidateProperty("CodModalidadeBase", value);
                    this.RaiseDataMemberChanging("CodModalidadeBase");
                    _CodModalidadeBase = value;
                    this.RaiseDataMemberChanged("CodModalidadeBase");
                }
            }
        }
        
        /// <summary>
        /// This property is optional, with IsNull[true] and no IsRequired. Its path reaches
        /// COD_MOTIVO_DESONERACAO through LCF_MOTIVO_DESONERACAO, and it is edited as a lookup.
        /// </summary>
        [DataMember(Name="CodMotivoDesoneracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Modalidade Desoneração",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO")]
        public string CodMotivoDesoneracao
        {
            get
            {
                return _CodMotivoDesoneracao;
            }
            set
            {
                if ((_CodMotivoDesoneracao != value))
                {
                    this.ValidateProperty("CodMotivoDesoneracao", value);
                    this.RaiseDataMemberChanging("CodMotivoDesoneracao");
                    _CodMotivoDesoneracao = value;
                    this.RaiseDataMemberChanged("CodMotivoDesoneracao");
                }
            }
        }
        
        /// <summary>
        /// This is an optional 5-character lookup whose path runs through LCF_ORIGEM_MERCADORIA to
        /// COD_ORIGEM_MERCADORIA.
        /// </summary>
        [DataMember(Name="CodOrigemMercadoria", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Origem Mercadoria",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        public string CodOrigemMercadoria
        {
            get
            {
                return _CodOrigemMercadoria;
            }
            set
            {
                if ((_CodOrigemMercadoria != value))
                {
                    // The checks and notifications are the same as in every other setter here, so
                    // nothing about this property is special at assignment time.
                    this.ValidateProperty("CodOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("CodOrigemMercadoria");
                    _CodOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }
        
        /// <summary>
        /// This property and CodRegimeTributacaoPfj both end on COD_REGIME_TRIBUTACAO. This one
        /// goes through LCF_REGIME_TRIBUTARIO1 and the other through LCF_REGIME_TRIBUTARIO, so the
        /// trailing 1 keeps the two joins apart. Both use Order=2.
        /// </summary>
        [DataMember(Name="CodRegimeTributacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Regime Tributário Filial",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacao
        {
            get
            {
                return _CodRegimeTributacao;
            }
            set
            {
                if ((_CodRegimeTributacao != value))
                {
                    this.ValidateProperty("CodRegimeTributacao", value);
                    this.RaiseDataMemberChanging("CodRegimeTributacao");
                    _CodRegimeTributacao = value;
                    this.RaiseDataMemberChanged("CodRegimeTributacao");
                }
            }
        }
        
        /// <summary>
        /// This is the second join to the regime table, without the suffix, shown under its own
        /// label. Its key paths are the only thing that separates its value from
        /// CodRegimeTributacao when the data is filtered or published.
        /// </summary>
        [DataMember(Name="CodRegimeTributacaoPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Regime Tributário Terceiro",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [BeltaroStringLengthAttribute(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacaoPfj
        {
            get
            {
                return _CodRegimeTributacaoPfj;
            }
            set
            {
                // This is the last setter in the class, and it uses the same ordinal comparison,
                // so reassigning the current code raises no events.
                if ((_CodRegimeTributacaoPfj != value))
                {
                    this.ValidateProperty("CodRegimeTributacaoPfj", value);
                    this.RaiseDataMemberChanging("CodRegimeTributacaoPfj");
                    _CodRegimeTributacaoPfj = value;
                    // After this notification the entity holds the new regime code, and handlers
                    // that read both regime properties see this one already updated.
                    this.RaiseDataMemberChanged("CodRegimeTributacaoPfj");
                }
            }
        }
        #endregion Propriedades
        
    }
}
