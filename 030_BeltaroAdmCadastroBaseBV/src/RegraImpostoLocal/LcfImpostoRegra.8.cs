/*
 * Defines the description texts of an LcfImpostoRegra tax rule, each showing the text of a related
 * record chosen through a lookup: two CFOP codes, the start and end of a fiscal classification
 * range, two tax classifications, a presumed credit and a legal framework. Every property reads
 * and writes its own backing field, and every setter runs the same steps: return if the value is
 * unchanged, validate, raise Changing, store, raise Changed. The attributes carry the rest of the
 * behaviour: Display gives the label and order, DataMember and XmlAttribute fix the serialized
 * names, and BeltaroStringLength sets the length limit that validation checks. The FunctionalPoint
 * and BeltaroPublicationField strings name each lookup and the table.relation.column key path used
 * for filtering and as EdmKey. No property reads or changes another.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;



        public partial class LcfImpostoRegra : Entity
        {
            #region Attributes
            
            /// <summary>
            /// DescCfopExterior shows the text of the CFOP chosen through LookUpIdCfopExteriorS,
            /// which reads LCF_CODIGO_FISCAL_OPERACAO through ID_CFOP_EXTERIOR_S. FilterDataKey and
            /// EdmKey both name the path LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.DESC_CFOP. The
            /// DataMember Name equals the property name, so a rename that does not keep the Name
            /// changes the serialized member.
            /// </summary>
            [XmlAttribute]
            [Display(Name = "CFOP Exterior", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
            [Editable(true)]
            [DataMember(Name = "DescCfopExterior", EmitDefaultValue = true)]
            [BeltaroStringLength(250)]
            [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopExteriorS];LookUpTitle[Seleção de (CFOP Exterior)];LookUpQuery[executeLookUpIdCfopExteriorS];LookUpFinalize[finalizeLookUpIdCfopExteriorS];LookUpDisplayColumns[{\"IdCfopExterior\" : \"Código do CFOP Exterior\", \"CodCfopExterior\" : \"Código do CFOP Exterior\", \"DescCfopExterior\" : \"CFOP Exterior\"}];LookUpColumns[{\"IdCfopExterior\" : false, \"CodCfopExterior\" : true, \"DescCfopExterior\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.DESC_CFOP];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCfopExterior#false##2500##CFOP Exterior#2#true##::LookUpIdCfopExteriorS##false#false#ID_CFOP_EXTERIOR_S#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.DESC_CFOP")]
            public string DescCfopExterior
            {
                // The getter returns the backing field as it is. It runs no validation and raises
                // no notification, so a read has no side effects.
                get
                {
                    return this._DescCfopExterior;
                }
                set
                {
                    // Strings are compared by value. Assigning equal text, or null over null, does
                    // nothing: no validation and no notifications. Null over text, or text over
                    // null, counts as a change and goes through every step below.
                    if (this._DescCfopExterior != value)
                    {
                        // ValidateProperty runs before the backing field is touched, so a value
                        // that fails the attribute checks (such as the 250-character
                        // BeltaroStringLength) throws here. The old text is then kept, and no
                        // Changing or Changed notification is raised.
                        this.ValidateProperty("DescCfopExterior", value);
                        // Changing is raised before the assignment and Changed after it. A handler
                        // of the first still sees the old text, and a handler of the second sees
                        // the new text.
                        this.RaiseDataMemberChanging("DescCfopExterior");
                        this._DescCfopExterior = value;
                        // The property name is passed as a literal in three places in each setter.
                        // A rename must update all three, or validation and change notices will
                        // name a member that no longer exists.
                        this.RaiseDataMemberChanged("DescCfopExterior");
                    }
                }
            }
            
            /// <summary>
            /// DescCfopInterestadual follows the same pattern as DescCfopExterior, but through
            /// ID_CFOP_INTERESTADUAL_S in the same LCF_CODIGO_FISCAL_OPERACAO table. Both
            /// properties, and DescEnquadramentoLegal too, use Display Order 2, so Order alone does
            /// not decide which of them comes first.
            /// </summary>
            [XmlAttribute]
            [Display(Name = "CFOP Interestadual", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
            [Editable(true)]
            [DataMember(Name = "DescCfopInterestadual", EmitDefaultValue = true)]
            [BeltaroStringLength(250)]
            [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopInterestadualS];LookUpTitle[Seleção de (CFOP Interestadual)];LookUpQuery[executeLookUpIdCfopInterestadualS];LookUpFinalize[finalizeLookUpIdCfopInterestadualS];LookUpDisplayColumns[{\"IdCfopInterestadual\" : \"Código do CFOP Interestadual\", \"CodCfopInterestadual\" : \"Código do CFOP Interestadual\", \"DescCfopInterestadual\" : \"CFOP Interestadual\"}];LookUpColumns[{\"IdCfopInterestadual\" : false, \"CodCfopInterestadual\" : true, \"DescCfopInterestadual\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.DESC_CFOP];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCfopInterestadual#false##2500##CFOP Interestadual#2#true##::LookUpIdCfopInterestadualS##false#false#ID_CFOP_INTERESTADUAL_S#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.DESC_CFOP")]
            public string DescCfopInterestadual
            {
                get
                {
                    return this._DescCfopInterestadual;
                }
                set
                {
                    // An unchanged value returns before ValidateProperty is called. Assigning the
                    // same text again therefore does not recheck it against the 250-character
                    // limit.
                    if (this._DescCfopInterestadual != value)
                    {
                        // The 250-character limit works as it does for DescCfopExterior. For
                        // example, a 251-character string fails here and the field keeps its
                        // previous text.
                        this.ValidateProperty("DescCfopInterestadual", value);
                        this.RaiseDataMemberChanging("DescCfopInterestadual");
                        this._DescCfopInterestadual = value;
                        this.RaiseDataMemberChanged("DescCfopInterestadual");
                    }
                }
            }
            
            /// <summary>
            /// The display name marks this as the start of the fiscal classification range. Its
            /// FunctionalPoint links it to CodClassifFiscal through ConnectedField and to
            /// LookUpLcfClassifFiscal over LCF_CLASSIF_FISCAL. DescClassifFiscalFinal reads the
            /// same table through a second lookup, so each end of the range can point to a
            /// different row.
            /// </summary>
            [XmlAttribute]
            [Display(Name = "Descrição Classificação Fiscal Inicial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
            [Editable(true)]
            [DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true)]
            [BeltaroStringLength(60)]
            [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodClassifFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal];LookUpTitle[Seleção de (Descrição Classificação Fiscal Inicial)];LookUpQuery[executeLookUpLcfClassifFiscal];LookUpFinalize[finalizeLookUpLcfClassifFiscal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal Inicial\", \"DescClassifFiscal\" : \"Classificação Fiscal Inicial\", \"IdClassifFiscal\" : \"Id \"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##600##Classificação Fiscal Inicial#1#true##::LookUpLcfClassifFiscal##false#false#LCF_CLASSIF_FISCAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
            public string DescClassifFiscal
            {
                get
                {
                    return this._DescClassifFiscal;
                }
                set
                {
                    if (this._DescClassifFiscal != value)
                    {
                        // The limit here is 60 characters. A 60-character text passes and is
                        // stored; a 61-character text fails, and the old text stays.
                        this.ValidateProperty("DescClassifFiscal", value);
                        this.RaiseDataMemberChanging("DescClassifFiscal");
                        this._DescClassifFiscal = value;
                        this.RaiseDataMemberChanged("DescClassifFiscal");
                    }
                }
            }
            
            /// <summary>
            /// This end of the range is connected to CodClassifFiscalFim, and its key path goes
            /// through LCF_CLASSIF_FISCAL1. Its filter key therefore stays separate from
            /// DescClassifFiscal, even though both read the DESC_CLASSIF_FISCAL column of the same
            /// table.
            /// </summary>
            [XmlAttribute]
            [Display(Name = "Descrição Classificação Fiscal Final", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
            [Editable(true)]
            [DataMember(Name = "DescClassifFiscalFinal", EmitDefaultValue = true)]
            [BeltaroStringLength(60)]
            [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodClassifFiscalFim];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal1];LookUpTitle[Seleção de (Descrição Classificação Fiscal Final)];LookUpQuery[executeLookUpLcfClassifFiscal1];LookUpFinalize[finalizeLookUpLcfClassifFiscal1];LookUpDisplayColumns[{\"CodClassifFiscalFim\" : \"Código da Classificação Fiscal Final\", \"DescClassifFiscalFinal\" : \"Classificação Fiscal Final\", \"IdClassifFiscalFinal\" : \"Id \"}];LookUpColumns[{\"CodClassifFiscalFim\" : true, \"DescClassifFiscalFinal\" : true, \"IdClassifFiscalFinal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscalFinal#false##600##Classificação Fiscal Final#1#true##::LookUpLcfClassifFiscal1##false#false#LCF_CLASSIF_FISCAL1#LCF_CLASSIF_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL")]
            public string DescClassifFiscalFinal
            {
                get
                {
                    return this._DescClassifFiscalFinal;
                }
                set
                {
                    // Equal text returns here, so choosing the same final classification again
                    // raises no Changing or Changed notification.
                    if (this._DescClassifFiscalFinal != value)
                    {
                        // The same 60-character limit applies as for the start of the range. The
                        // two ends are validated on their own; no check here compares this value
                        // with DescClassifFiscal.
                        this.ValidateProperty("DescClassifFiscalFinal", value);
                        this.RaiseDataMemberChanging("DescClassifFiscalFinal");
                        this._DescClassifFiscalFinal = value;
                        this.RaiseDataMemberChanged("DescClassifFiscalFinal");
                    }
                }
            }
            
            /// <summary>
            /// DescClassTrib allows up to 8000 characters, the largest limit among these
            /// properties. The lookup LookUpLcfRtClassificacaoTributaria reads
            /// LCF_RT_CLASSIFICACAO_TRIBUTARIA, and the key path ends in the DESC_CLASS_TRIB
            /// column.
            /// </summary>
            [XmlAttribute]
            [Display(Name = "Class. Tributária", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
            [Editable(true)]
            [DataMember(Name = "DescClassTrib", EmitDefaultValue = true)]
            [BeltaroStringLength(8000)]
            [FunctionalPoint("Precision[8000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributaria];LookUpTitle[Seleção de (Class. Tributária)];LookUpQuery[executeLookUpLcfRtClassificacaoTributaria];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributaria];LookUpDisplayColumns[{\"CodClassTrib\" : \"Código Class. Tributária\", \"DescClassTrib\" : \"Class. Tributária\", \"IdClassTrib\" : \"Id Class Trib\"}];LookUpColumns[{\"CodClassTrib\" : true, \"DescClassTrib\" : true, \"IdClassTrib\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.DESC_CLASS_TRIB];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescClassTrib#false##80000##Class. Tributária#1#true##::LookUpLcfRtClassificacaoTributaria##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.DESC_CLASS_TRIB")]
            public string DescClassTrib
            {
                get
                {
                    return this._DescClassTrib;
                }
                set
                {
                    if (this._DescClassTrib != value)
                    {
                        // With an 8000-character limit, text of up to 8000 characters passes
                        // validation. Text of 8001 characters fails, and the previous value stays.
                        this.ValidateProperty("DescClassTrib", value);
                        this.RaiseDataMemberChanging("DescClassTrib");
                        this._DescClassTrib = value;
                        this.RaiseDataMemberChanged("DescClassTrib");
                    }
                }
            }
            
            /// <summary>
            /// DescClassTribRegular uses the same source table and the same 8000-character limit as
            /// DescClassTrib. It has its own lookup and its own key path through
            /// LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR, so filters on the two properties do not
            /// overlap.
            /// </summary>
            [XmlAttribute]
            [Display(Name = "Class. Tributária Regular", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
            [Editable(true)]
            [DataMember(Name = "DescClassTribRegular", EmitDefaultValue = true)]
            [BeltaroStringLength(8000)]
            [FunctionalPoint("Precision[8000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributariaRegular];LookUpTitle[Seleção de (Class. Tributária Regular)];LookUpQuery[executeLookUpLcfRtClassificacaoTributariaRegular];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributariaRegular];LookUpDisplayColumns[{\"CodClassTribRegular\" : \"Código Class. Tributária\", \"DescClassTribRegular\" : \"Class. Tributária\", \"IdClassTribRegular\" : \"Id Class Trib\"}];LookUpColumns[{\"CodClassTribRegular\" : true, \"DescClassTribRegular\" : true, \"IdClassTribRegular\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR.DESC_CLASS_TRIB];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescClassTribRegular#false##80000##Class. Tributária#1#true##::LookUpLcfRtClassificacaoTributariaRegular##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR.DESC_CLASS_TRIB")]
            public string DescClassTribRegular
            {
                get
                {
                    return this._DescClassTribRegular;
                }
                set
                {
                    // DescClassTribRegular and DescClassTrib are set on their own. A change to one
                    // raises notifications only under its own name, so listeners must subscribe to
                    // both names to follow both values.
                    if (this._DescClassTribRegular != value)
                    {
                        this.ValidateProperty("DescClassTribRegular", value);
                        this.RaiseDataMemberChanging("DescClassTribRegular");
                        this._DescClassTribRegular = value;
                        this.RaiseDataMemberChanged("DescClassTribRegular");
                    }
                }
            }
            
            /// <summary>
            /// DescCreditoPresumido is limited to 500 characters. Its lookup,
            /// LookUpLcfRtCreditoPresumido, reads LCF_RT_CREDITO_PRESUMIDO, and its key path ends
            /// in DESC_CREDITO_PRESUMIDO. Its FunctionalPoint gives EditBox as the ObjectClass.
            /// </summary>
            [XmlAttribute]
            [Display(Name = "Desc Credito Presumido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
            [Editable(true)]
            [DataMember(Name = "DescCreditoPresumido", EmitDefaultValue = true)]
            [BeltaroStringLength(500)]
            [FunctionalPoint("Precision[500:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtCreditoPresumido];LookUpTitle[Seleção de (Desc Credito Presumido)];LookUpQuery[executeLookUpLcfRtCreditoPresumido];LookUpFinalize[finalizeLookUpLcfRtCreditoPresumido];LookUpDisplayColumns[{\"CodCreditoPresumido\" : \"Código Crédito Presumido\", \"DescCreditoPresumido\" : \"Crédito Presumido\", \"IdCreditoPresumido\" : \"Id Credito Presumido\"}];LookUpColumns[{\"CodCreditoPresumido\" : true, \"DescCreditoPresumido\" : true, \"IdCreditoPresumido\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.DESC_CREDITO_PRESUMIDO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescCreditoPresumido#false##5000##Crédito Presumido#1#true##::LookUpLcfRtCreditoPresumido##false#false##LCF_RT_CREDITO_PRESUMIDO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.DESC_CREDITO_PRESUMIDO")]
            public string DescCreditoPresumido
            {
                get
                {
                    return this._DescCreditoPresumido;
                }
                set
                {
                    if (this._DescCreditoPresumido != value)
                    {
                        // A 500-character text passes validation here; a 501-character text fails
                        // before any notification is raised.
                        this.ValidateProperty("DescCreditoPresumido", value);
                        this.RaiseDataMemberChanging("DescCreditoPresumido");
                        this._DescCreditoPresumido = value;
                        this.RaiseDataMemberChanged("DescCreditoPresumido");
                    }
                }
            }
            
            /// <summary>
            /// DescEnquadramentoLegal is the only property here whose FunctionalPoint sets
            /// ExcludedAsFilter[true]. Its lookup, LookUpLcfEnquadramentoLegal, also shows
            /// LxGrupoCst among its display columns, next to the code, description and id.
            /// </summary>
            [XmlAttribute]
            [Display(Name = "Desc Enquadramento Legal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
            [Editable(true)]
            [DataMember(Name = "DescEnquadramentoLegal", EmitDefaultValue = true)]
            [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfEnquadramentoLegal];LookUpTitle[Seleção de (Desc Enquadramento Legal)];LookUpQuery[executeLookUpLcfEnquadramentoLegal];LookUpFinalize[finalizeLookUpLcfEnquadramentoLegal];LookUpDisplayColumns[{\"CodEnquadramentoLegal\" : \"Cód. de Enquadramento do IPI\", \"DescEnquadramentoLegal\" : \"Enquadramento Legal do IPI\", \"IdEnquadramentoLegal\" : \"Id Enquadramento Legal\", \"LxGrupoCst\" : \"Grupo CST\"}];LookUpColumns[{\"CodEnquadramentoLegal\" : true, \"DescEnquadramentoLegal\" : true, \"IdEnquadramentoLegal\" : false, \"LxGrupoCst\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescEnquadramentoLegal#false##0:0##Enquadramento Legal do IPI#1#true##::LookUpLcfEnquadramentoLegal##false#false#LCF_ENQUADRAMENTO_LEGAL#LCF_ENQUADRAMENTO_LEGAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL")]
            public string DescEnquadramentoLegal
            {
                get
                {
                    return this._DescEnquadramentoLegal;
                }
                set
                {
                    if (this._DescEnquadramentoLegal != value)
                    {
                        // This property has no BeltaroStringLength attribute, unlike the other
                        // descriptive texts, so validation here applies no length limit. That
                        // matches the Precision[0:0] in its FunctionalPoint metadata.
                        this.ValidateProperty("DescEnquadramentoLegal", value);
                        this.RaiseDataMemberChanging("DescEnquadramentoLegal");
                        this._DescEnquadramentoLegal = value;
                        // DataMember sets EmitDefaultValue to true, so a null stored here is still
                        // written out when the entity is serialized by the data contract
                        // serializer, not left out. XmlAttribute with no name writes the value
                        // under the property name.
                        this.RaiseDataMemberChanged("DescEnquadramentoLegal");
                    }
                }
            }
            #endregion
        }
}
