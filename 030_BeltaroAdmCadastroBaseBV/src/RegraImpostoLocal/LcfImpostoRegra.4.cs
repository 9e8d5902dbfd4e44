/*
 * Defines nine code properties of the LcfImpostoRegra entity: eight strings and one nullable
 * integer, each stored in its own backing field. Every getter just returns its field. Every setter
 * runs the same guarded sequence: it drops an assignment equal to the current value, then calls
 * ValidateProperty, raises the changing notification, stores the value and raises the changed
 * notification, passing the property name as a string each time. The attributes on each property
 * set its serialized name, XML attribute form, display label, order and lookup metadata, and leave
 * the accessors' behavior unchanged.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
        public partial class LcfImpostoRegra : Beltaro.Data.Entity {
            
            /// <summary>
            /// Classificação Fiscal Inicial
            ///
            /// </summary>
            [DataMember(Name="CodClassifFiscal",EmitDefaultValue=true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Classificação Fiscal Inicial",Description="",Order=1,AutoGenerateField=true,GroupName="")]
            [BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal];LookUpTitle[Seleção de (Classificação Fiscal Inicial)];LookUpQuery[executeLookUpLcfClassifFiscal];LookUpFinalize[finalizeLookUpLcfClassifFiscal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal Inicial\", \"DescClassifFiscal\" : \"Classificação Fiscal Inicial\", \"IdClassifFiscal\" : \"Id \"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodClassifFiscal#false##200##Código da Classificação Fiscal Inicial#0#true##::LookUpLcfClassifFiscal##false#false#LCF_CLASSIF_FISCAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
            public System.String CodClassifFiscal {
                // Reading has no side effects: no validation and no notification. The value is
                // whatever the last accepted set stored.
                get {
                    // DataMember with EmitDefaultValue=true makes DataContractSerializer write
                    // this member even when it is null. XmlAttribute makes XmlSerializer write it
                    // as an attribute, not a child element.
                    return _CodClassifFiscal;
                }
                set {
                    // String != compares content, not reference. If the field holds "8471" and a
                    // newly built "8471" arrives, the set does nothing: no validation, no events.
                    // Null and "" count as different, so changing null to an empty string runs the
                    // full sequence.
                    if (_CodClassifFiscal != value) {
                        // Validation runs before any notification and before the store. If it
                        // throws, the field keeps its old value and neither notification is
                        // raised.
                        ValidateProperty("CodClassifFiscal",value);
                        // The changing notification fires while the field still holds the old
                        // value, so handlers run here still see the old value.
                        RaiseDataMemberChanging("CodClassifFiscal");
                        // The store sits between the two notifications. Moving it above the
                        // changing call would show handlers the new value too early.
                        _CodClassifFiscal = value;
                        // Fires only after the store, so handlers read the new value through the
                        // getter.
                        RaiseDataMemberChanged("CodClassifFiscal");
                    }
                }
            }
            
            /// <summary>
            /// Classificação Fiscal Final
            ///
            /// </summary>
            [DataMember(Name="CodClassifFiscalFim",EmitDefaultValue=true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Classificação Fiscal Final",Description="",Order=1,AutoGenerateField=true,GroupName="")]
            [BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal1];LookUpTitle[Seleção de (Classificação Fiscal Final)];LookUpQuery[executeLookUpLcfClassifFiscal1];LookUpFinalize[finalizeLookUpLcfClassifFiscal1];LookUpDisplayColumns[{\"CodClassifFiscalFim\" : \"Código da Classificação Fiscal Final\", \"DescClassifFiscalFinal\" : \"Classificação Fiscal Final\", \"IdClassifFiscalFinal\" : \"Id \"}];LookUpColumns[{\"CodClassifFiscalFim\" : true, \"DescClassifFiscalFinal\" : true, \"IdClassifFiscalFinal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodClassifFiscalFim#false##200##Código da Classificação Fiscal Final#0#true##::LookUpLcfClassifFiscal1##false#false#LCF_CLASSIF_FISCAL1#LCF_CLASSIF_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL")]
            public System.String CodClassifFiscalFim {
                // This is a separate member from CodClassifFiscal, with its own field, data-member
                // name and EdmKey. The two values never change each other.
                get {
                    return _CodClassifFiscalFim;
                }
                set {
                    // The guard compares only this property's own field. Setting the start code
                    // leaves this one untouched and raises no notification for it.
                    if (_CodClassifFiscalFim != value) {
                        // The literal must match the property name exactly. If the property is
                        // renamed and this string is not, validation and both notifications keep
                        // naming the old member.
                        ValidateProperty("CodClassifFiscalFim",value);
                        RaiseDataMemberChanging("CodClassifFiscalFim");
                        _CodClassifFiscalFim = value;
                        // Listeners keyed on "CodClassifFiscalFim" hear this change. Listeners on
                        // the other classification codes are not notified.
                        RaiseDataMemberChanged("CodClassifFiscalFim");
                    }
                }
            }
            
            /// <summary>
            /// Classificação Fiscal Final
            ///
            /// </summary>
            [DataMember(Name="CodClassifFiscalFinal",EmitDefaultValue=true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Classificação Fiscal Final",Description="",Order=2,AutoGenerateField=true,GroupName="")]
            [BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL")]
            public System.String CodClassifFiscalFinal {
                // Shares its display label with CodClassifFiscalFim but differs in Display Order
                // (2 vs 1), EdmKey and serialized name. It has no lookup entries, and its backing
                // field is separate, so the two can hold different values.
                get {
                    return _CodClassifFiscalFinal;
                }
                set {
                    // Same guard as the other string setters. For example, setting "9999" twice in
                    // a row validates and notifies only on the first call.
                    if (_CodClassifFiscalFinal != value) {
                        ValidateProperty("CodClassifFiscalFinal",value);
                        RaiseDataMemberChanging("CodClassifFiscalFinal");
                        // Only this field changes. Any link between this value and
                        // CodClassifFiscalFim would have to be kept by code outside this setter.
                        _CodClassifFiscalFinal = value;
                        RaiseDataMemberChanged("CodClassifFiscalFinal");
                    }
                }
            }
            
            /// <summary>
            /// Código
            ///
            /// </summary>
            [DataMember(Name="CodClassifFiscalInicial",EmitDefaultValue=true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Código",Description="",Order=3,AutoGenerateField=true,GroupName="")]
            [BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL")]
            public System.String CodClassifFiscalInicial {
                // Returns the stored string unchanged. The getter does no trimming or padding, so
                // a value like " 01" keeps its leading space.
                get {
                    return _CodClassifFiscalInicial;
                }
                set {
                    // A null-to-null assignment is filtered here, so clearing a property that is
                    // already empty raises nothing.
                    if (_CodClassifFiscalInicial != value) {
                        // Receives the incoming value, not the current one, so validation judges
                        // the proposed state before it is stored.
                        ValidateProperty("CodClassifFiscalInicial",value);
                        RaiseDataMemberChanging("CodClassifFiscalInicial");
                        _CodClassifFiscalInicial = value;
                        RaiseDataMemberChanged("CodClassifFiscalInicial");
                    }
                }
            }
            
            /// <summary>
            /// Código Class. Tributária
            ///
            /// </summary>
            [DataMember(Name="CodClassTrib",EmitDefaultValue=true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Código Class. Tributária",Description="",Order=1,AutoGenerateField=true,GroupName="")]
            [BeltaroStringLength(10)]
            [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributaria];LookUpTitle[Seleção de (Código Class. Tributária)];LookUpQuery[executeLookUpLcfRtClassificacaoTributaria];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributaria];LookUpDisplayColumns[{\"CodClassTrib\" : \"Código Class. Tributária\", \"DescClassTrib\" : \"Class. Tributária\", \"IdClassTrib\" : \"Id Class Trib\"}];LookUpColumns[{\"CodClassTrib\" : true, \"DescClassTrib\" : true, \"IdClassTrib\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="string#CodClassTrib#false##100##Código Class. Tributária#0#true##::LookUpLcfRtClassificacaoTributaria##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB")]
            public System.String CodClassTrib {
                // The getter returns the same field the setter writes. There is no cached or
                // computed copy.
                get {
                    return _CodClassTrib;
                }
                set {
                    // The setter enforces no read-only rule of its own. Any caller can assign
                    // here, limited only by what ValidateProperty checks, whatever the editability
                    // flags in the attributes say.
                    if (_CodClassTrib != value) {
                        ValidateProperty("CodClassTrib",value);
                        // The notification name is the CLR property name "CodClassTrib", not the
                        // serialized lookup key.
                        RaiseDataMemberChanging("CodClassTrib");
                        _CodClassTrib = value;
                        RaiseDataMemberChanged("CodClassTrib");
                    }
                }
            }
            
            /// <summary>
            /// Código Class. Tributária Regular
            ///
            /// </summary>
            [DataMember(Name="CodClassTribRegular",EmitDefaultValue=true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Código Class. Tributária Regular",Description="",Order=1,AutoGenerateField=true,GroupName="")]
            [BeltaroStringLength(10)]
            [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributariaRegular];LookUpTitle[Seleção de (Código Class. Tributária Regular)];LookUpQuery[executeLookUpLcfRtClassificacaoTributariaRegular];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributariaRegular];LookUpDisplayColumns[{\"CodClassTribRegular\" : \"Código Class. Tributária\", \"DescClassTribRegular\" : \"Class. Tributária\", \"IdClassTribRegular\" : \"Id Class Trib\"}];LookUpColumns[{\"CodClassTribRegular\" : true, \"DescClassTribRegular\" : true, \"IdClassTribRegular\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR.COD_CLASS_TRIB];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="string#CodClassTribRegular#false##100##Código Class. Tributária#0#true##::LookUpLcfRtClassificacaoTributariaRegular##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR.COD_CLASS_TRIB")]
            public System.String CodClassTribRegular {
                // Same pattern as CodClassTrib but with a distinct field and notification name, so
                // the two codes are set and tracked independently.
                get {
                    return _CodClassTribRegular;
                }
                set {
                    // Content comparison again: replacing "01" with "1" counts as a change,
                    // because the setter compares the strings as given and does not normalize
                    // them.
                    if (_CodClassTribRegular != value) {
                        ValidateProperty("CodClassTribRegular",value);
                        // Handlers subscribed to the changing event can still read the previous
                        // value through the getter at this point.
                        RaiseDataMemberChanging("CodClassTribRegular");
                        _CodClassTribRegular = value;
                        RaiseDataMemberChanged("CodClassTribRegular");
                    }
                }
            }
            
            /// <summary>
            /// Cod Credito Presumido
            ///
            /// </summary>
            [DataMember(Name="CodCreditoPresumido",EmitDefaultValue=true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Cod Credito Presumido",Description="",Order=3,AutoGenerateField=true,GroupName="")]
            [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtCreditoPresumido];LookUpTitle[Seleção de (Cod Credito Presumido)];LookUpQuery[executeLookUpLcfRtCreditoPresumido];LookUpFinalize[finalizeLookUpLcfRtCreditoPresumido];LookUpDisplayColumns[{\"CodCreditoPresumido\" : \"Código Crédito Presumido\", \"DescCreditoPresumido\" : \"Crédito Presumido\", \"IdCreditoPresumido\" : \"Id Credito Presumido\"}];LookUpColumns[{\"CodCreditoPresumido\" : true, \"DescCreditoPresumido\" : true, \"IdCreditoPresumido\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.Nullable<int>#CodCreditoPresumido#false##0##Código Crédito Presumido#0#true##::LookUpLcfRtCreditoPresumido##false#false##LCF_RT_CREDITO_PRESUMIDO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO")]
            public System.Nullable<System.Int32> CodCreditoPresumido {
                // The only non-string property in this block. Null means no value and is kept
                // apart from 0.
                get {
                    return _CodCreditoPresumido;
                }
                set {
                    // This uses lifted != on Nullable<int>. Null vs null is equal, so nothing
                    // happens. Null vs 0 is unequal, so the full sequence runs. 5 vs 5 is equal
                    // and skipped; 5 vs 6 runs.
                    if (_CodCreditoPresumido != value) {
                        // The value is passed boxed as object. A null Nullable<int> arrives as a
                        // null reference.
                        ValidateProperty("CodCreditoPresumido",value);
                        RaiseDataMemberChanging("CodCreditoPresumido");
                        // Stores the Nullable<int> value as is. A null stays null and is not
                        // turned into 0.
                        _CodCreditoPresumido = value;
                        RaiseDataMemberChanged("CodCreditoPresumido");
                    }
                }
            }
            
            /// <summary>
            /// Cod Enquadramento Legal
            ///
            /// </summary>
            [DataMember(Name="CodEnquadramentoLegal",EmitDefaultValue=true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Cod Enquadramento Legal",Description="",Order=1,AutoGenerateField=true,GroupName="")]
            [BeltaroStringLength(5)]
            [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfEnquadramentoLegal];LookUpTitle[Seleção de (Cod Enquadramento Legal)];LookUpQuery[executeLookUpLcfEnquadramentoLegal];LookUpFinalize[finalizeLookUpLcfEnquadramentoLegal];LookUpDisplayColumns[{\"CodEnquadramentoLegal\" : \"Cód. de Enquadramento do IPI\", \"DescEnquadramentoLegal\" : \"Enquadramento Legal do IPI\", \"IdEnquadramentoLegal\" : \"Id Enquadramento Legal\", \"LxGrupoCst\" : \"Grupo CST\"}];LookUpColumns[{\"CodEnquadramentoLegal\" : true, \"DescEnquadramentoLegal\" : true, \"IdEnquadramentoLegal\" : false, \"LxGrupoCst\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodEnquadramentoLegal#false##5:0##Cód. de Enquadramento do IPI#0#true##::LookUpLcfEnquadramentoLegal##false#false#LCF_ENQUADRAMENTO_LEGAL#LCF_ENQUADRAMENTO_LEGAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL")]
            public System.String CodEnquadramentoLegal {
                // Returns exactly what was stored. The getter applies no length rule; any limit
                // declared in the attributes takes effect only through the setter's validation
                // call, if at all.
                get {
                    return _CodEnquadramentoLegal;
                }
                set {
                    // Changes are detected before validation, so an unchanged value skips
                    // validation completely, even if it would now fail it.
                    if (_CodEnquadramentoLegal != value) {
                        // This is the only call in the setter that can reject a value before the
                        // field is written.
                        ValidateProperty("CodEnquadramentoLegal",value);
                        RaiseDataMemberChanging("CodEnquadramentoLegal");
                        _CodEnquadramentoLegal = value;
                        // After this, the field and the notification agree. No other property is
                        // touched or notified.
                        RaiseDataMemberChanged("CodEnquadramentoLegal");
                    }
                }
            }
            
            /// <summary>
            /// CodFornecedor
            ///
            /// </summary>
            [DataMember(Name="CodFornecedor",EmitDefaultValue=true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="CodFornecedor",Description="",Order=0,AutoGenerateField=true,GroupName="")]
            [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (CodFornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodFornecedor\" : \"Código do Fornecedor\", \"Fornecedor\" : \"Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\"}];LookUpColumns[{\"CodFornecedor\" : true, \"Fornecedor\" : true, \"IdFornecedor\" : false}];FilterDataKey[''];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodFornecedor#false##180##Código do Fornecedor#0#true##::LookUpTbcFornecedor##false#false##TBC_FORNECEDOR#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="\"\"")]
            public System.String CodFornecedor {
                // Plain field read. Several readers calling it return the same stored string, with
                // no lazy loading.
                get {
                    return _CodFornecedor;
                }
                set {
                    // An equal string value short-circuits the whole setter, so repeating the same
                    // code causes no validation and no events.
                    if (_CodFornecedor != value) {
                        // Runs first so that a rejected value leaves the entity unchanged and
                        // unannounced.
                        ValidateProperty("CodFornecedor",value);
                        RaiseDataMemberChanging("CodFornecedor");
                        // Both notifications carry the name "CodFornecedor". The store is the only
                        // state change the setter makes.
                        _CodFornecedor = value;
                        // The last step of the set sequence. Listeners see the new value once this
                        // call is reached.
                        RaiseDataMemberChanged("CodFornecedor");
                    }
                }
            }
        }
    }
