/*
 * Holds a flat set of nullable string and numeric values on a partial Entity subclass. Each value
 * sits behind a property whose setter runs the same guarded sequence: compare with the backing
 * field, call ValidateProperty, raise the changing notification, assign, then raise the changed
 * notification. Attributes on each property supply data-contract and XML serialization names,
 * display metadata, a length limit for strings, and two dotted paths (FilterDataKey and EdmKey)
 * that name the column the value maps to. Properties share no state beyond the inherited Entity
 * members they call, and no call order between properties is required.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class StkRomaneioNotasRelacionadasParentComposition : Entity {
        
        /// <summary>
        /// Telefone is the only property here with AutoGenerateField=true; every other property
        /// sets it false. Its FilterDataKey and EdmKey reach FONE_FIXO through LJV_LOJA.TBC_FILIAL
        /// rather than through TBC_TRANSPORTADORA, and its ConnectedField names Ddd.
        /// BeltaroStringLength(20) and the Precision[20:0] inside the FunctionalPoint string both
        /// state the same width, so a change to one should be mirrored in the other.
        /// </summary>
        [DataMemberAttribute(Name="Telefone", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Telefone", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
        public string Telefone {
            get {
                // Returns the backing field as stored, with no validation or notification on read.
                return _Telefone;
            }
            set {
                // String != compares by value, so assigning an equal string (even a different
                // instance), or null over null, skips validation and both notifications. For
                // example, setting "1133334444" twice in a row runs the body once, on the first
                // assignment only.
                if ((_Telefone != value)) {
                    // Validation runs before the changing notification and the assignment, so if
                    // ValidateProperty throws, _Telefone keeps its old value and neither
                    // notification is raised.
                    this.ValidateProperty("Telefone", value);
                    // The name is passed as a literal string. Renaming the property without
                    // updating these literals would send the old name to ValidateProperty and both
                    // notifications.
                    this.RaiseDataMemberChanging("Telefone");
                    _Telefone = value;
                    // Raised only after the field holds the new value, so a handler that reads
                    // Telefone here sees the new value, not the old one.
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }
        
        /// <summary>
        /// From here on, each Transportadora_ property follows one scheme. The DataMember Name
        /// equals the property name. FilterDataKey starts at
        /// STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM and EdmKey starts at STK_ROMANEIO, and both
        /// continue through STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ to the same column.
        /// The DisplayAttribute Name differs from the property name, here BairroTransportadora.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_Bairro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="BairroTransportadora", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO")]
        public string Transportadora_Bairro {
            get {
                return _Transportadora_Bairro;
            }
            set {
                // Same guard as Telefone: an equal string, including null over null, leaves the
                // field untouched and raises nothing.
                if ((_Transportadora_Bairro != value)) {
                    this.ValidateProperty("Transportadora_Bairro", value);
                    this.RaiseDataMemberChanging("Transportadora_Bairro");
                    // Assignment sits between the two notifications, so changing handlers still
                    // see the old _Transportadora_Bairro and changed handlers see the new one.
                    _Transportadora_Bairro = value;
                    this.RaiseDataMemberChanged("Transportadora_Bairro");
                }
            }
        }
        
        /// <summary>
        /// Both BeltaroStringLength(10) and Precision[10:0] set the width of Transportadora_CEP at
        /// 10, and its paths end at the TBC_PFJ.CEP column.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_CEP", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CEP Transportadora", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP")]
        public string Transportadora_CEP {
            get {
                return _Transportadora_CEP;
            }
            set {
                // Skips the body when the new string equals the stored one, so re-setting the same
                // value raises no changing or changed notification.
                if ((_Transportadora_CEP != value)) {
                    this.ValidateProperty("Transportadora_CEP", value);
                    this.RaiseDataMemberChanging("Transportadora_CEP");
                    _Transportadora_CEP = value;
                    this.RaiseDataMemberChanged("Transportadora_CEP");
                }
            }
        }
        
        /// <summary>
        /// The paths end at the CNPJ_CPF column, so this 20-character property carries whatever
        /// that single column holds.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_CNPJ", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CNPJ Transportadora", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
        public string Transportadora_CNPJ {
            get {
                return _Transportadora_CNPJ;
            }
            set {
                // If ValidateProperty throws here, the exception leaves the setter before the
                // assignment, and the previous value stays.
                if ((_Transportadora_CNPJ != value)) {
                    this.ValidateProperty("Transportadora_CNPJ", value);
                    this.RaiseDataMemberChanging("Transportadora_CNPJ");
                    _Transportadora_CNPJ = value;
                    this.RaiseDataMemberChanged("Transportadora_CNPJ");
                }
            }
        }
        
        /// <summary>
        /// Display Order 5 places this property after Bairro (1), CEP (2) and CNPJ (3) among the
        /// string properties; its paths end at TBC_PFJ.COMPLEMENTO.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_Complemento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="ComplementoTransportadora", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO")]
        public string Transportadora_Complemento {
            get {
                return _Transportadora_Complemento;
            }
            set {
                // Skips validation and notifications when the value is unchanged, so a bound
                // control writing back the same text causes no change events.
                if ((_Transportadora_Complemento != value)) {
                    this.ValidateProperty("Transportadora_Complemento", value);
                    this.RaiseDataMemberChanging("Transportadora_Complemento");
                    _Transportadora_Complemento = value;
                    this.RaiseDataMemberChanged("Transportadora_Complemento");
                }
            }
        }
        
        /// <summary>
        /// At 5 characters, this is the narrowest string property shown. Its ConnectedField is
        /// empty, unlike Telefone, which names Ddd.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_DddFixo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ddd Fixo Transportadora", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO")]
        public string Transportadora_DddFixo {
            get {
                return _Transportadora_DddFixo;
            }
            set {
                // Validation gets the incoming value, not the stored one, so any check inside
                // ValidateProperty sees what is about to be assigned.
                if ((_Transportadora_DddFixo != value)) {
                    this.ValidateProperty("Transportadora_DddFixo", value);
                    this.RaiseDataMemberChanging("Transportadora_DddFixo");
                    _Transportadora_DddFixo = value;
                    this.RaiseDataMemberChanged("Transportadora_DddFixo");
                }
            }
        }
        
        /// <summary>
        /// At 250, this is the widest length limit in this class; its paths end at TBC_PFJ.EMAIL.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_Email", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Email Transportadora", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint(@"Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL")]
        public string Transportadora_Email {
            get {
                return _Transportadora_Email;
            }
            set {
                // Same guard as the other string setters: equal strings, or null over null, fall
                // through with no side effects.
                if ((_Transportadora_Email != value)) {
                    this.ValidateProperty("Transportadora_Email", value);
                    this.RaiseDataMemberChanging("Transportadora_Email");
                    _Transportadora_Email = value;
                    this.RaiseDataMemberChanged("Transportadora_Email");
                }
            }
        }
        
        /// <summary>
        /// Maps to a FONE_FIXO column like Telefone, but through TBC_TRANSPORTADORA.TBC_PFJ instead
        /// of LJV_LOJA.TBC_FILIAL.TBC_PFJ, so the two properties read that column from different
        /// rows.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_FoneFixo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Fone Fixo Transportadora", Description="", Order=14, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO")]
        public string Transportadora_FoneFixo {
            get {
                return _Transportadora_FoneFixo;
            }
            set {
                // A change from null to an empty string counts as a change here, because != treats
                // null and "" as different.
                if ((_Transportadora_FoneFixo != value)) {
                    this.ValidateProperty("Transportadora_FoneFixo", value);
                    this.RaiseDataMemberChanging("Transportadora_FoneFixo");
                    _Transportadora_FoneFixo = value;
                    this.RaiseDataMemberChanged("Transportadora_FoneFixo");
                }
            }
        }
        
        /// <summary>
        /// First of the numeric properties: a Nullable&lt;int&gt; with no BeltaroStringLength,
        /// Precision[0:0], and ObjectClass LookUpTextBox instead of TextBox. Display Order 3 is
        /// also used by Transportadora_CNPJ, and Order 2 is shared by Transportadora_CEP and
        /// Transportadora_IdIndicadorFiscalPfj.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_IdCep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Cep Transportadora", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP")]
        public Nullable<int> Transportadora_IdCep {
            get {
                return _Transportadora_IdCep;
            }
            set {
                // Nullable != is lifted. Null compared with null counts as equal and skips the
                // body, while null compared with 0 counts as different. So clearing a stored 0 to
                // null still validates and raises both notifications, and so does setting 0 over
                // null.
                if ((_Transportadora_IdCep != value)) {
                    this.ValidateProperty("Transportadora_IdCep", value);
                    this.RaiseDataMemberChanging("Transportadora_IdCep");
                    // The field holds the new value only after validation and the changing
                    // notification both complete.
                    _Transportadora_IdCep = value;
                    this.RaiseDataMemberChanged("Transportadora_IdCep");
                }
            }
        }
        
        /// <summary>
        /// A Nullable&lt;short&gt;, so assigned values must fit the short range. Its paths end at
        /// LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ under the TBC_PFJ of the
        /// transportadora.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_IdIndicadorFiscalPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Indicador Fiscal Pfj", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public Nullable<short> Transportadora_IdIndicadorFiscalPfj {
            get {
                return _Transportadora_IdIndicadorFiscalPfj;
            }
            set {
                // Same lifted comparison as Transportadora_IdCep: 7 over 7 or null over null does
                // nothing, while 7 over null runs the full sequence.
                if ((_Transportadora_IdIndicadorFiscalPfj != value)) {
                    // Receives the nullable value as given, so a null assignment reaches
                    // validation as null rather than as 0.
                    this.ValidateProperty("Transportadora_IdIndicadorFiscalPfj", value);
                    this.RaiseDataMemberChanging("Transportadora_IdIndicadorFiscalPfj");
                    _Transportadora_IdIndicadorFiscalPfj = value;
                    this.RaiseDataMemberChanged("Transportadora_IdIndicadorFiscalPfj");
                }
            }
        }
        
        /// <summary>
        /// A Nullable&lt;int&gt; lookup like Transportadora_IdCep, with Precision[0:0]; its paths
        /// end at GEO_MUNICIPIO.ID_MUNICIPIO.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_IdMunicipio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Municipio Transportadora", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public Nullable<int> Transportadora_IdMunicipio {
            get {
                return _Transportadora_IdMunicipio;
            }
            set {
                // Skips the body for an unchanged value, so only real changes, including to or
                // from null, reach validation and notification.
                if ((_Transportadora_IdMunicipio != value)) {
                    this.ValidateProperty("Transportadora_IdMunicipio", value);
                    this.RaiseDataMemberChanging("Transportadora_IdMunicipio");
                    _Transportadora_IdMunicipio = value;
                    this.RaiseDataMemberChanged("Transportadora_IdMunicipio");
                }
            }
        }
        
        /// <summary>
        /// Declared as Nullable&lt;short&gt; with Precision[5:0]; its paths end at GEO_PAIS.ID_PAIS
        /// under the TBC_PFJ of the transportadora.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_IdPais", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Pais Transportadora", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public Nullable<short> Transportadora_IdPais {
            get {
                return _Transportadora_IdPais;
            }
            set {
                // Lifted != again: null over null or an equal number leaves _Transportadora_IdPais
                // and all notifications untouched.
                if ((_Transportadora_IdPais != value)) {
                    this.ValidateProperty("Transportadora_IdPais", value);
                    this.RaiseDataMemberChanging("Transportadora_IdPais");
                    // Kept between the changing and changed notifications, in the same order as
                    // every other setter in this class.
                    _Transportadora_IdPais = value;
                    this.RaiseDataMemberChanged("Transportadora_IdPais");
                }
            }
        }
    }
}
