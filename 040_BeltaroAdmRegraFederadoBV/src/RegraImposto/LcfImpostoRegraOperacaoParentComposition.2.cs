/*
 * Holds, as change-tracked properties of an Entity, values of the LCF_IMPOSTO_REGRA row reached
 * from an LCF_IMPOSTO_REGRA_OPERACAO: country, UF and tax-regime ids, three flags and several code
 * fields, some taken through related tables. Each property keeps its value in a private backing
 * field, and every setter runs the same steps: compare with object.Equals, do nothing if equal,
 * otherwise call ValidateProperty, RaiseDataMemberChanging, store the value, then
 * RaiseDataMemberChanged, each keyed by the property's own name as a string literal. The
 * attributes describe the values rather than act on them. DataMember and XmlAttribute drive
 * serialization, Display gives labels and order, and BeltaroPublicationField and FunctionalPoint
 * give the EDM key, precision, nullability, widget and filter path.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    using System;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Classe LcfImpostoRegraOperacaoParentComposition.
    /// </summary>
    public partial class LcfImpostoRegraOperacaoParentComposition : Entity
    {
        /// <summary>
        /// Destination country id, a nullable short. The EdmKey goes through GEO_PAIS2 while
        /// IdPaisOrigem goes through GEO_PAIS1, so the numeric suffix is what tells the two joins
        /// to the same country table apart; keep each suffix paired with its property when editing.
        /// The FilterDataKey is the same path prefixed with LCF_IMPOSTO_REGRA_OPERACAO, because it
        /// starts from the operation entity.
        /// </summary>
        [DataMember(Name = "IdPaisDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS];IsMeasure[false]")]
        [Display(Name = @"País de Destino", Description = @"", Order = 6, AutoGenerateField = true)]
        public System.Nullable<global::System.Int16> IdPaisDestino
        {
            get
            {
                // Returns the backing field directly, with no loading, defaulting or notification.
                return _IdPaisDestino;
            }
            set
            {
                // object.Equals boxes both sides, and a null Nullable boxes to a null reference.
                // Worked cases: null to null and 12 to 12 compare equal, so no validation or
                // events run; 12 to null is unequal, so the full sequence runs.
                if (!object.Equals(_IdPaisDestino, value))
                {
                    // Validation gets the incoming value before anything is stored or announced,
                    // so if it throws, the field keeps its old value and no listener is told of a
                    // change.
                    ValidateProperty("IdPaisDestino", value);
                    // Raised while the field still holds the old value, so handlers of the
                    // changing notification can still read the previous state.
                    RaiseDataMemberChanging("IdPaisDestino");
                    _IdPaisDestino = value;
                    // Raised only after the assignment, so handlers see the new value. The name
                    // strings are plain literals, not nameof, so renaming the property means
                    // updating all three literals by hand.
                    RaiseDataMemberChanged("IdPaisDestino");
                }
            }
        }
        /// <summary>
        /// Origin country id, with the same shape as IdPaisDestino but routed through GEO_PAIS1.
        /// Both carry Display Order 6, so Order alone does not fix which of the two comes first.
        /// </summary>
        [DataMember(Name = "IdPaisOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS];IsMeasure[false]")]
        [Display(Name = @"País de Origem", Description = @"", Order = 6, AutoGenerateField = true)]
        public System.Nullable<global::System.Int16> IdPaisOrigem
        {
            get
            {
                return _IdPaisOrigem;
            }
            set
            {
                // Same guard as the other setters: an unchanged value, including null to null,
                // raises no validation or events.
                if (!object.Equals(_IdPaisOrigem, value))
                {
                    ValidateProperty("IdPaisOrigem", value);
                    RaiseDataMemberChanging("IdPaisOrigem");
                    _IdPaisOrigem = value;
                    RaiseDataMemberChanged("IdPaisOrigem");
                }
            }
        }
        /// <summary>
        /// Tax regime id labelled for the branch ("Filial"). Its EdmKey goes through
        /// LCF_REGIME_TRIBUTARIO1, the suffixed join, while IdRegimeTributarioPfj uses the
        /// unsuffixed LCF_REGIME_TRIBUTARIO. Both have Display Order 4.
        /// </summary>
        [DataMember(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [Display(Name = @"Regime Tributário Filial", Description = @"", Order = 4, AutoGenerateField = true)]
        public System.Nullable<global::System.Int16> IdRegimeTributarioFilial
        {
            get
            {
                return _IdRegimeTributarioFilial;
            }
            set
            {
                // Nullable short compared by boxing, as in the other setters; setting the same
                // regime id twice raises events only the first time.
                if (!object.Equals(_IdRegimeTributarioFilial, value))
                {
                    ValidateProperty("IdRegimeTributarioFilial", value);
                    RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    _IdRegimeTributarioFilial = value;
                    RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }
        /// <summary>
        /// The second regime id. Its Display label reads "Regime Tributário Terceiro" while the
        /// property is named Pfj; the DataMember name and the event strings use
        /// IdRegimeTributarioPfj, so that name is what serialized data and listeners see.
        /// </summary>
        [DataMember(Name = "IdRegimeTributarioPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [Display(Name = @"Regime Tributário Terceiro", Description = @"", Order = 4, AutoGenerateField = true)]
        public System.Nullable<global::System.Int16> IdRegimeTributarioPfj
        {
            get
            {
                return _IdRegimeTributarioPfj;
            }
            set
            {
                if (!object.Equals(_IdRegimeTributarioPfj, value))
                {
                    ValidateProperty("IdRegimeTributarioPfj", value);
                    RaiseDataMemberChanging("IdRegimeTributarioPfj");
                    _IdRegimeTributarioPfj = value;
                    RaiseDataMemberChanged("IdRegimeTributarioPfj");
                }
            }
        }
        /// <summary>
        /// Destination UF id through GEO_UNIDADE_FEDERACAO1. IsNull[true] in FunctionalPoint
        /// matches the Nullable type and the absence of IsRequired on DataMember.
        /// </summary>
        [DataMember(Name = "IdUfDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF];IsMeasure[false]")]
        [Display(Name = @"UF de Destino", Description = @"", Order = 3, AutoGenerateField = true)]
        public System.Nullable<global::System.Int16> IdUfDestino
        {
            get
            {
                return _IdUfDestino;
            }
            set
            {
                // A null UF is a valid state here, and only a transition between null and a value,
                // or between two values, passes this check.
                if (!object.Equals(_IdUfDestino, value))
                {
                    ValidateProperty("IdUfDestino", value);
                    RaiseDataMemberChanging("IdUfDestino");
                    _IdUfDestino = value;
                    RaiseDataMemberChanged("IdUfDestino");
                }
            }
        }
        /// <summary>
        /// Origin UF id through the unsuffixed GEO_UNIDADE_FEDERACAO join. It shares Display Order
        /// 3 with IdUfDestino.
        /// </summary>
        [DataMember(Name = "IdUfOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [Display(Name = @"UF de Origem", Description = @"", Order = 3, AutoGenerateField = true)]
        public System.Nullable<global::System.Int16> IdUfOrigem
        {
            get
            {
                return _IdUfOrigem;
            }
            set
            {
                // Same no-op-on-equal guard as every other setter in the class.
                if (!object.Equals(_IdUfOrigem, value))
                {
                    ValidateProperty("IdUfOrigem", value);
                    RaiseDataMemberChanging("IdUfOrigem");
                    _IdUfOrigem = value;
                    RaiseDataMemberChanged("IdUfOrigem");
                }
            }
        }
        /// <summary>
        /// Non-nullable flag shown as a CheckBox. DataMember IsRequired makes
        /// DataContractSerializer reject input that lacks this member, and EmitDefaultValue true
        /// means false is still written on output, so the member is always present when serialized.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.INATIVO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.INATIVO];IsMeasure[false]")]
        [Display(Name = @"Inativo", Description = @"", Order = 7, AutoGenerateField = true)]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Boxed bools compare by value: false to false is a no-op, and false to true runs
                // validation and both notifications.
                if (!object.Equals(_Inativo, value))
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// Required, non-nullable flag with the same serialization rules as Inativo. Its
        /// FunctionalPoint marks IsNull[false] and uses a CheckBox widget.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaConsumoFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [Display(Name = @"Indica Consumo Final", Description = @"", Order = 8, AutoGenerateField = true)]
        public bool IndicaConsumoFinal
        {
            get
            {
                return _IndicaConsumoFinal;
            }
            set
            {
                // Guard identical to the other bool setters; repeated assignment of the same flag
                // raises no events.
                if (!object.Equals(_IndicaConsumoFinal, value))
                {
                    ValidateProperty("IndicaConsumoFinal", value);
                    RaiseDataMemberChanging("IndicaConsumoFinal");
                    _IndicaConsumoFinal = value;
                    RaiseDataMemberChanged("IndicaConsumoFinal");
                }
            }
        }
        /// <summary>
        /// Required flag sharing Display Order 8 with IndicaConsumoFinal. Its EdmKey is a direct
        /// column of LCF_IMPOSTO_REGRA, not a join.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaListaNcm", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM];IsMeasure[false]")]
        [Display(Name = @"Indica Lista Ncm", Description = @"", Order = 8, AutoGenerateField = true)]
        public bool IndicaListaNcm
        {
            get
            {
                return _IndicaListaNcm;
            }
            set
            {
                // Same compare, validate, notify and store sequence; only a real true/false
                // transition is announced.
                if (!object.Equals(_IndicaListaNcm, value))
                {
                    ValidateProperty("IndicaListaNcm", value);
                    RaiseDataMemberChanging("IndicaListaNcm");
                    _IndicaListaNcm = value;
                    RaiseDataMemberChanged("IndicaListaNcm");
                }
            }
        }
        /// <summary>
        /// Nullable byte whose EdmKey goes through LCF_ENQUADRAMENTO_LEGAL, so it maps to a column
        /// of that related table reached from the rule. Precision[3:0] fits the byte range 0 to
        /// 255. DomainName[LX_GRUPO_CST] ties it to a named value domain.
        /// </summary>
        [DataMember(Name = "LxGrupoCst", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_GRUPO_CST];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST];IsMeasure[false]")]
        [Display(Name = @"Lx Grupo Cst", Description = @"", Order = 4, AutoGenerateField = true)]
        public System.Nullable<global::System.Byte> LxGrupoCst
        {
            get
            {
                return _LxGrupoCst;
            }
            set
            {
                // No clamping or range check happens in this setter; any range rule would have to
                // come from ValidateProperty, which sees the raw value first.
                if (!object.Equals(_LxGrupoCst, value))
                {
                    ValidateProperty("LxGrupoCst", value);
                    RaiseDataMemberChanging("LxGrupoCst");
                    _LxGrupoCst = value;
                    RaiseDataMemberChanged("LxGrupoCst");
                }
            }
        }
        /// <summary>
        /// Required, non-nullable short with DomainName[LX_INCIDENCIA]. Its Precision carries no
        /// scale part (Precision[8]), unlike the other numeric fields. Display Order 11 is the
        /// highest in this file.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxIncidencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.LX_INCIDENCIA")]
        [FunctionalPoint(@"Precision[8];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_INCIDENCIA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LX_INCIDENCIA];IsMeasure[false]")]
        [Display(Name = @"Lx Incidencia", Description = @"", Order = 11, AutoGenerateField = true)]
        public short LxIncidencia
        {
            get
            {
                return _LxIncidencia;
            }
            set
            {
                // A short field starts at 0, so on a fresh instance assigning 0 is treated as
                // unchanged and raises no events; only a non-zero value triggers validation and
                // notifications.
                if (!object.Equals(_LxIncidencia, value))
                {
                    ValidateProperty("LxIncidencia", value);
                    RaiseDataMemberChanging("LxIncidencia");
                    _LxIncidencia = value;
                    RaiseDataMemberChanged("LxIncidencia");
                }
            }
        }
        /// <summary>
        /// Non-nullable short taken through LCF_IMPOSTO_MODALIDADE_BASE. Because the C# type cannot
        /// hold null, an unset value reads as 0. Display AutoGenerateField=false, unlike every
        /// other property here, so generated UI leaves it out, though it is still serialized.
        /// </summary>
        [DataMember(Name = "LxModalidadeBase", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE];IsMeasure[false]")]
        [Display(Name = @"Lx Modalidade Base", Description = @"", Order = 4, AutoGenerateField = false)]
        public short LxModalidadeBase
        {
            get
            {
                return _LxModalidadeBase;
            }
            set
            {
                // Boxed shorts compare by value, so reassigning the current code, for example 3 to
                // 3, is silent.
                if (!object.Equals(_LxModalidadeBase, value))
                {
                    ValidateProperty("LxModalidadeBase", value);
                    RaiseDataMemberChanging("LxModalidadeBase");
                    _LxModalidadeBase = value;
                    RaiseDataMemberChanged("LxModalidadeBase");
                }
            }
        }
        /// <summary>
        /// Nullable byte taken through LCF_CODIGO_FISCAL_OPERACAO. Precision[3:0] matches the byte
        /// range. It shares Display Order 7 with Inativo.
        /// </summary>
        [DataMember(Name = "NivelCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP];IsMeasure[false]")]
        [Display(Name = @"Nivel Cfop", Description = @"", Order = 7, AutoGenerateField = true)]
        public System.Nullable<global::System.Byte> NivelCfop
        {
            get
            {
                return _NivelCfop;
            }
            set
            {
                // Same guard as the rest: null to null and equal bytes skip validation, so
                // ValidateProperty only ever sees real changes.
                if (!object.Equals(_NivelCfop, value))
                {
                    ValidateProperty("NivelCfop", value);
                    RaiseDataMemberChanging("NivelCfop");
                    _NivelCfop = value;
                    // Last step of the sequence. Listeners get the changed notification with the
                    // field already updated, so reading NivelCfop inside a handler returns the new
                    // value.
                    RaiseDataMemberChanged("NivelCfop");
                }
            }
        }
    }
}
