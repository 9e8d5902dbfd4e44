/*
 * Holds a flat copy of tax-rule fields for the LCF_IMPOSTO_REGRA_NCM entity. Each field is a
 * property whose attributes drive data-contract and XML serialization, display, length checks and
 * functional metadata. Every setter follows one pattern: it returns early when the new value
 * equals the stored one, then calls ValidateProperty, RaiseDataMemberChanging, assigns the
 * underscore-prefixed field and calls RaiseDataMemberChanged. Getters return the field as is. Each
 * EdmKey equals its FilterDataKey without the leading LCF_IMPOSTO_REGRA_NCM segment, so the two
 * paths have to be edited together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    /// This class is a Self-Tracking Entity (STE) to represent a data from the entity LCF_IMPOSTO_REGRA_NCM.
    /// </summary>
    public partial class LcfImpostoRegraNcmParentComposition : Entity
    {
        #region Properties
        
        /// <summary>
        /// A nullable byte, so the property holds 0 to 255 or null. IsNull[true] in the metadata
        /// and the absence of IsRequired on DataMember both let the value be missing. With
        /// EmitDefaultValue = true, a null is still written on serialization rather than left out.
        /// FunctionalPoint marks it IsEditable[false] while EditableAttribute says true, and the
        /// setter itself reads neither flag.
        /// </summary>
        [DataMember(Name = "NivelCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nivel Cfop", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];" +
        "IsEditable[false];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP")]
        public System.Nullable<byte> NivelCfop
        {
            // Reading has no side effects here: no validation and no notification, only the stored
            // value, null included.
            get
            {
                return _NivelCfop;
            }
            set
            {
                // The lifted != on Nullable<byte> treats two nulls as equal and null against 0 as
                // different. Assigning null over null raises nothing, while going from null to 0
                // runs validation and both notifications.
                if (_NivelCfop != value)
                {
                    // Validation runs on the proposed value before any notification or assignment.
                    // If it throws, the stored value stays as it was and neither change event is
                    // raised.
                    ValidateProperty("NivelCfop", value);
                    // The changing notice goes out while the field still holds the old value, so
                    // listeners see the state before assignment. Moving it after the assignment
                    // would give them the new value instead.
                    RaiseDataMemberChanging("NivelCfop");
                    _NivelCfop = value;
                    // Raised only after the assignment, so a handler that reads NivelCfop gets the
                    // new value.
                    RaiseDataMemberChanged("NivelCfop");
                }
            }
        }
        /// <summary>
        /// A nullable int with no IsRequired, so a payload without this member deserializes it as
        /// null. Unlike NivelCfop, its FunctionalPoint says IsEditable[true].
        /// </summary>
        [DataMember(Name = "Pontuacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Pontuacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.PONTUACAO];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PONTUACAO")]
        public System.Nullable<int> Pontuacao
        {
            get
            {
                return _Pontuacao;
            }
            set
            {
                // The same lifted comparison as NivelCfop applies: assigning 5 over 5 is a no-op,
                // and going from null to 0 counts as a change.
                if (_Pontuacao != value)
                {
                    ValidateProperty("Pontuacao", value);
                    // This follows the same order as the other setters, with changing raised
                    // before the field is written and changed raised after it.
                    RaiseDataMemberChanging("Pontuacao");
                    _Pontuacao = value;
                    RaiseDataMemberChanged("Pontuacao");
                }
            }
        }
        /// <summary>
        /// IsRequired = true makes DataContractSerializer fail deserialization when the
        /// PorcDiferimento member is absent, in line with IsNull[false]. Because decimal is a value
        /// type, an unset instance holds 0, and EmitDefaultValue = true writes that 0 out.
        /// DataFormatString[N10] formats with exactly ten decimal places, so 12.5 displays as
        /// 12.5000000000.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcDiferimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Porc Diferimento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[N10];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO")]
        public decimal PorcDiferimento
        {
            get
            {
                return _PorcDiferimento;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 1.0m stored, assigning 1.00m
                // compares equal, so no validation or events run and the stored value keeps its
                // original single decimal place.
                if (_PorcDiferimento != value)
                {
                    ValidateProperty("PorcDiferimento", value);
                    RaiseDataMemberChanging("PorcDiferimento");
                    _PorcDiferimento = value;
                    RaiseDataMemberChanged("PorcDiferimento");
                }
            }
        }
        /// <summary>
        /// The percent sign appears only in the display label. Nothing here multiplies or divides
        /// by 100, so a value set as 18 and one set as 0.18 are stored exactly as given.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcMargemAgregada", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "% de Margem Agregada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[N10];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA")]
        public decimal PorcMargemAgregada
        {
            get
            {
                return _PorcMargemAgregada;
            }
            set
            {
                // The type is not nullable, so storing 0 is the only way to represent "no margin".
                // Assigning 0 over 0 is skipped like any other equal value.
                if (_PorcMargemAgregada != value)
                {
                    ValidateProperty("PorcMargemAgregada", value);
                    RaiseDataMemberChanging("PorcMargemAgregada");
                    _PorcMargemAgregada = value;
                    RaiseDataMemberChanged("PorcMargemAgregada");
                }
            }
        }
        /// <summary>
        /// Required like the other Porc members. A payload that lacks PorcPagamento fails the whole
        /// deserialization rather than defaulting this one field to 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcPagamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "% de Pagamento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[N10];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.PORC_PAGAMENTO];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_PAGAMENTO")]
        public decimal PorcPagamento
        {
            get
            {
                return _PorcPagamento;
            }
            set
            {
                if (_PorcPagamento != value)
                {
                    // Each of these calls identifies the member by a string literal. Renaming the
                    // property without updating all four literals would validate and notify under
                    // the old name.
                    ValidateProperty("PorcPagamento", value);
                    RaiseDataMemberChanging("PorcPagamento");
                    _PorcPagamento = value;
                    RaiseDataMemberChanged("PorcPagamento");
                }
            }
        }
        /// <summary>
        /// Same decimal contract as the other Porc properties: required on deserialization, never
        /// null, and shown with ten decimals.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcRecuperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "% de Recuperação", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[N10];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RECUPERACAO")]
        public decimal PorcRecuperacao
        {
            get
            {
                return _PorcRecuperacao;
            }
            set
            {
                if (_PorcRecuperacao != value)
                {
                    // The check runs before the changing notice, so a rejected value never reaches
                    // change listeners.
                    ValidateProperty("PorcRecuperacao", value);
                    RaiseDataMemberChanging("PorcRecuperacao");
                    _PorcRecuperacao = value;
                    RaiseDataMemberChanged("PorcRecuperacao");
                }
            }
        }
        /// <summary>
        /// With N10, a zero value displays as 0.0000000000 (the separators depend on culture). The
        /// stored decimal is not rounded by the getter or the setter.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcReducaoBase", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "% de Redução de Base", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[N10];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE")]
        public decimal PorcReducaoBase
        {
            get
            {
                return _PorcReducaoBase;
            }
            set
            {
                if (_PorcReducaoBase != value)
                {
                    // As in the other setters, a value equal to the current one never reaches this
                    // call, so validation does not run for repeated assignments.
                    ValidateProperty("PorcReducaoBase", value);
                    RaiseDataMemberChanging("PorcReducaoBase");
                    _PorcReducaoBase = value;
                    RaiseDataMemberChanged("PorcReducaoBase");
                }
            }
        }
        /// <summary>
        /// Required and non-nullable like the other Porc members. The label "% de Retenção" is
        /// display text only and has no effect on the stored value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcRetencao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "% de Retenção", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[N10];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.PORC_RETENCAO];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RETENCAO")]
        public decimal PorcRetencao
        {
            get
            {
                return _PorcRetencao;
            }
            set
            {
                // Assigning -1m passes the equality check and reaches ValidateProperty. The setter
                // itself places no limit on sign or range.
                if (_PorcRetencao != value)
                {
                    ValidateProperty("PorcRetencao", value);
                    RaiseDataMemberChanging("PorcRetencao");
                    _PorcRetencao = value;
                    RaiseDataMemberChanged("PorcRetencao");
                }
            }
        }
        /// <summary>
        /// BeltaroStringLength(5) and Precision[5:0] state the same limit. Change them together so
        /// the length check and the functional metadata agree.
        /// </summary>
        [DataMember(Name = "SiglaPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];" +
        "IsEditable[false];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[TextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais
        {
            // Returns the reference as stored, so a null or empty code passes straight through to
            // callers.
            get
            {
                return _SiglaPais;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string from another
                // source is a no-op. Null against an empty string counts as a change, and so does
                // a case difference such as "ab" replacing "AB".
                if (_SiglaPais != value)
                {
                    ValidateProperty("SiglaPais", value);
                    RaiseDataMemberChanging("SiglaPais");
                    _SiglaPais = value;
                    RaiseDataMemberChanged("SiglaPais");
                }
            }
        }
        /// <summary>
        /// Has the same length limit, label and Order 9 as SiglaPais and SiglaPaisOrigem, so in
        /// serialized data only the DataMember name tells them apart. Its keys go through
        /// GEO_PAIS2, and it is the only property here whose FunctionalPoint has IsMeasure[true].
        /// </summary>
        [DataMember(Name = "SiglaPaisDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];" +
        "IsEditable[false];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[TextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS];" +
        "IsMeasure[true]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS")]
        public string SiglaPaisDestino
        {
            get
            {
                return _SiglaPaisDestino;
            }
            set
            {
                // Same ordinal string comparison as SiglaPais: null and "" are different values
                // here.
                if (_SiglaPaisDestino != value)
                {
                    ValidateProperty("SiglaPaisDestino", value);
                    RaiseDataMemberChanging("SiglaPaisDestino");
                    _SiglaPaisDestino = value;
                    RaiseDataMemberChanged("SiglaPaisDestino");
                }
            }
        }
        /// <summary>
        /// Its keys go through GEO_PAIS1, while SiglaPaisDestino uses GEO_PAIS2 and SiglaPais uses
        /// GEO_PAIS. Swapping these suffixes would map the property to a different country link.
        /// </summary>
        [DataMember(Name = "SiglaPaisOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];" +
        "IsEditable[false];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[TextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS")]
        public string SiglaPaisOrigem
        {
            get
            {
                return _SiglaPaisOrigem;
            }
            set
            {
                // The equality skip means rebinding the same code from a form raises no change
                // events and does not mark anything as modified through these calls.
                if (_SiglaPaisOrigem != value)
                {
                    ValidateProperty("SiglaPaisOrigem", value);
                    RaiseDataMemberChanging("SiglaPaisOrigem");
                    _SiglaPaisOrigem = value;
                    RaiseDataMemberChanged("SiglaPaisOrigem");
                }
            }
        }
        /// <summary>
        /// Allows up to 10 characters, per BeltaroStringLength(10) and Precision[10:0], which
        /// should be kept equal. Its keys use GEO_UNIDADE_FEDERACAO1, while SiglaUfOrigem uses the
        /// unsuffixed GEO_UNIDADE_FEDERACAO. The LookUpTextBox object class sets it apart from the
        /// plain TextBox country codes.
        /// </summary>
        [DataMember(Name = "SiglaUfDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "UF de Destino", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[LookUpTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF")]
        public string SiglaUfDestino
        {
            get
            {
                return _SiglaUfDestino;
            }
            set
            {
                // The setter does not trim or truncate. An 11-character value is handed to
                // ValidateProperty unchanged, so any rejection has to come from there.
                if (_SiglaUfDestino != value)
                {
                    ValidateProperty("SiglaUfDestino", value);
                    RaiseDataMemberChanging("SiglaUfDestino");
                    _SiglaUfDestino = value;
                    RaiseDataMemberChanged("SiglaUfDestino");
                }
            }
        }
        /// <summary>
        /// Mirrors SiglaUfDestino in length, editability and display Order 6. Only the label and
        /// the unsuffixed GEO_UNIDADE_FEDERACAO segment in both keys differ.
        /// </summary>
        [DataMember(Name = "SiglaUfOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "UF de Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[LookUpTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUfOrigem
        {
            get
            {
                return _SiglaUfOrigem;
            }
            set
            {
                // A null value is allowed through this comparison like any other. Nothing in the
                // setter itself turns null into an empty string or the reverse.
                if (_SiglaUfOrigem != value)
                {
                    ValidateProperty("SiglaUfOrigem", value);
                    RaiseDataMemberChanging("SiglaUfOrigem");
                    _SiglaUfOrigem = value;
                    RaiseDataMemberChanged("SiglaUfOrigem");
                }
            }
        }
        /// <summary>
        /// The 250 limit appears both in BeltaroStringLength and in Precision[250:0], so keep the
        /// two in step. The text is nullable and not required on deserialization.
        /// </summary>
        [DataMember(Name = "TextoLegalComplementarNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Texto Legal Complementar Nf", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[EditBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF")]
        public string TextoLegalComplementarNf
        {
            // Returns the stored text unchanged. Null is a valid result because IsNull[true] and
            // no IsRequired apply.
            get
            {
                return _TextoLegalComplementarNf;
            }
            set
            {
                // Long texts are compared in full on each assignment. Rebinding the same text
                // costs one string comparison but raises no events.
                if (_TextoLegalComplementarNf != value)
                {
                    ValidateProperty("TextoLegalComplementarNf", value);
                    RaiseDataMemberChanging("TextoLegalComplementarNf");
                    _TextoLegalComplementarNf = value;
                    RaiseDataMemberChanged("TextoLegalComplementarNf");
                }
            }
        }
        /// <summary>
        /// Required on deserialization and never null. DataFormatString[N5] displays five decimals,
        /// so in an invariant culture 18 shows as 18.00000 and 7.123456 shows as 7.12346. The
        /// stored decimal keeps all its digits because neither accessor rounds.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorAliquota", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Aliquota", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[N5];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[true];" +
        "FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA];" +
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA")]
        public decimal ValorAliquota
        {
            get
            {
                return _ValorAliquota;
            }
            set
            {
                // As with the Porc members, 18.0m and 18.00000m compare equal, so replacing one
                // with the other is skipped and the stored scale stays.
                if (_ValorAliquota != value)
                {
                    ValidateProperty("ValorAliquota", value);
                    RaiseDataMemberChanging("ValorAliquota");
                    _ValorAliquota = value;
                    // This is the last step of the setter. Any handler that reacts by assigning
                    // ValorAliquota again will re-enter the setter, and it stops there only when
                    // the value is equal.
                    RaiseDataMemberChanged("ValorAliquota");
                }
            }
        }
        #endregion
    }
}
