/*
 * Holds carrier-related values on the romaneio item composition entity as nullable strings, ints
 * and shorts. Each getter returns its backing field, and each setter runs the same guarded
 * sequence. When the new value differs from the stored one, the setter validates it under the
 * property's name, raises a changing notification, writes the field and then raises a changed
 * notification. The attribute strings tie each property to a path that starts at the item and runs
 * through the romaneio, its NF list and the carrier to a column of the carrier's PFJ record. Each
 * property is serialized as an XML attribute and as a data member named exactly like the property.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    public partial class StkRomaneioItemParentComposition : Entity
    {
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_Complemento")]
        [Display(Name="ComplementoTransportadora", Description="", GroupName="", Order=5, ResourceType=null, AutoGenerateField=false)]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[f" +
            "alse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TR" +
            "ANSPORTADORA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO")]
        public string Transportadora_Complemento
        {
            // The getter only reads the backing field and raises nothing, so reading any property
            // here has no side effects in this code.
            get
            {
                return this._Transportadora_Complemento;
            }
            // Every setter in this class keeps the same order: compare, validate, notify changing,
            // assign, notify changed. Listeners of the changing notification still see the old
            // value, and listeners of the changed notification see the new one.
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string built elsewhere does nothing. Null and the empty string are unequal, so
                // replacing null with "" still runs the whole sequence.
                if ((this._Transportadora_Complemento != value))
                {
                    // Validation receives the proposed value before the field is written, so any
                    // check it applies sees the incoming value while the field still holds the old
                    // one.
                    this.ValidateProperty("Transportadora_Complemento", value);
                    // The string literal must match the property name exactly. A renamed property
                    // with a stale literal would validate and notify under the old name.
                    this.RaiseDataMemberChanging("Transportadora_Complemento");
                    this._Transportadora_Complemento = value;
                    // Raised only after the write, so a handler that reads
                    // Transportadora_Complemento here already gets the new value.
                    this.RaiseDataMemberChanged("Transportadora_Complemento");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_DddFixo")]
        [Display(Name="Ddd Fixo Transportadora", Description="", GroupName="", Order=9, ResourceType=null, AutoGenerateField=false)]
        [BeltaroStringLength(5)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[f" +
            "alse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TR" +
            "ANSPORTADORA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO")]
        public string Transportadora_DddFixo
        {
            // The declared length limit here is 5, the smallest in this class, and it agrees with
            // Precision[5:0] in the functional-point string.
            get
            {
                return this._Transportadora_DddFixo;
            }
            set
            {
                // The guard makes repeated assignment idempotent. Setting "11" twice runs the full
                // sequence on the first call, while the second finds the values equal and returns
                // without validating or notifying.
                if ((this._Transportadora_DddFixo != value))
                {
                    this.ValidateProperty("Transportadora_DddFixo", value);
                    // Passing "Transportadora_DddFixo" ties the notification to this property
                    // only, so listeners of other properties are not affected.
                    this.RaiseDataMemberChanging("Transportadora_DddFixo");
                    this._Transportadora_DddFixo = value;
                    this.RaiseDataMemberChanged("Transportadora_DddFixo");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_Email")]
        [Display(Name="Email Transportadora", Description="", GroupName="", Order=12, ResourceType=null, AutoGenerateField=false)]
        [BeltaroStringLength(250)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
            "DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRAN" +
            "SPORTADORA.TBC_PFJ.EMAIL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL")]
        public string Transportadora_Email
        {
            // The 250-character limit is the widest string in this class. The EdmKey below is the
            // FilterDataKey path with its leading STK_ROMANEIO_ITEM segment removed, a
            // relationship every property here shares.
            get
            {
                return this._Transportadora_Email;
            }
            set
            {
                // Because the write and both notifications sit inside this block, an unchanged
                // e-mail never reaches validation or listeners.
                if ((this._Transportadora_Email != value))
                {
                    // Validation comes before the changing notification, so listeners are told of
                    // a pending change only for a value that has already passed through
                    // validation.
                    this.ValidateProperty("Transportadora_Email", value);
                    this.RaiseDataMemberChanging("Transportadora_Email");
                    this._Transportadora_Email = value;
                    this.RaiseDataMemberChanged("Transportadora_Email");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_FoneFixo")]
        [Display(Name="Fone Fixo Transportadora", Description="", GroupName="", Order=14, ResourceType=null, AutoGenerateField=false)]
        [BeltaroStringLength(20)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
            "DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRAN" +
            "SPORTADORA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO")]
        public string Transportadora_FoneFixo
        {
            // Shares the 20-character limit with Transportadora_InscrEstadual. Like every property
            // here, it is marked ExcludedAsFilter[true] in its functional-point string.
            get
            {
                return this._Transportadora_FoneFixo;
            }
            set
            {
                // Same guard as the other string setters: contents are compared, and null versus
                // any text counts as a change.
                if ((this._Transportadora_FoneFixo != value))
                {
                    this.ValidateProperty("Transportadora_FoneFixo", value);
                    this.RaiseDataMemberChanging("Transportadora_FoneFixo");
                    this._Transportadora_FoneFixo = value;
                    // Raised last, after the field already holds the new phone value.
                    this.RaiseDataMemberChanged("Transportadora_FoneFixo");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_IdCep")]
        [Display(Name="Id Cep Transportadora", Description="", GroupName="", Order=3, ResourceType=null, AutoGenerateField=false)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[f" +
            "alse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_" +
            "TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP")]
        public System.Nullable<int> Transportadora_IdCep
        {
            // This property is an int? rather than a string, so it carries no string length
            // attribute. Its size appears only as Precision[12:0], and it is shown as a
            // LookUpTextBox rather than a TextBox.
            get
            {
                return this._Transportadora_IdCep;
            }
            set
            {
                // Inequality on int? is lifted. Stored null and incoming null are equal, so
                // nothing happens. Stored null and incoming 5 are unequal, so the sequence runs.
                // Stored 5 and incoming 5 are equal, so it is skipped.
                if ((this._Transportadora_IdCep != value))
                {
                    // The boxed int? is passed as the value, so validation can receive null when
                    // the code is being cleared.
                    this.ValidateProperty("Transportadora_IdCep", value);
                    this.RaiseDataMemberChanging("Transportadora_IdCep");
                    // Writes only after validation and the changing notification have both
                    // completed for this value.
                    this._Transportadora_IdCep = value;
                    this.RaiseDataMemberChanged("Transportadora_IdCep");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_IdIndicadorFiscalPfj")]
        [Display(Name="Id Indicador Fiscal Pfj", Description="", GroupName="", Order=2, ResourceType=null, AutoGenerateField=false)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_" +
            "TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]" +
            "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public Nullable<short> Transportadora_IdIndicadorFiscalPfj
        {
            // Nullable<short> is the same type as short?. Its range is -32768 to 32767, while the
            // functional-point string declares Precision[6:0].
            get
            {
                return this._Transportadora_IdIndicadorFiscalPfj;
            }
            set
            {
                // Clearing a stored value counts as a change. With 3 stored and null assigned, the
                // lifted inequality is true, so the sequence runs and the field ends up null.
                if ((this._Transportadora_IdIndicadorFiscalPfj != value))
                {
                    // The name passed here is the full property name, not the short Display name
                    // "Id Indicador Fiscal Pfj", so any lookup by this string must use the
                    // property name.
                    this.ValidateProperty("Transportadora_IdIndicadorFiscalPfj", value);
                    this.RaiseDataMemberChanging("Transportadora_IdIndicadorFiscalPfj");
                    this._Transportadora_IdIndicadorFiscalPfj = value;
                    // Fired after the assignment, so a handler comparing the old and new value
                    // must have captured the old one from the changing notification.
                    this.RaiseDataMemberChanged("Transportadora_IdIndicadorFiscalPfj");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_IdMunicipio")]
        [Display(Name="Id Municipio Transportadora", Description="", GroupName="", Order=4, ResourceType=null, AutoGenerateField=false)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[f" +
            "alse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_" +
            "TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public System.Nullable<int> Transportadora_IdMunicipio
        {
            // Same shape as Transportadora_IdCep: an int? with Precision[12:0] and a LookUpTextBox
            // object class, reached through the GEO_MUNICIPIO segment of the path.
            get
            {
                return this._Transportadora_IdMunicipio;
            }
            set
            {
                // Null and null compare equal under the lifted operator, so assigning null to an
                // already empty municipality does not notify anyone.
                if ((this._Transportadora_IdMunicipio != value))
                {
                    this.ValidateProperty("Transportadora_IdMunicipio", value);
                    this.RaiseDataMemberChanging("Transportadora_IdMunicipio");
                    // The field changes only after the changing notification has gone out under
                    // "Transportadora_IdMunicipio".
                    this._Transportadora_IdMunicipio = value;
                    this.RaiseDataMemberChanged("Transportadora_IdMunicipio");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_IdPais")]
        [Display(Name="Id Pais Transportadora", Description="", GroupName="", Order=7, ResourceType=null, AutoGenerateField=false)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_" +
            "TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public Nullable<short> Transportadora_IdPais
        {
            // A short? like the fiscal indicator, regime and UF fields, each declared with
            // Precision[6:0].
            get
            {
                return this._Transportadora_IdPais;
            }
            set
            {
                // Assigning the same country code again is a no-op, and no validation or
                // notification takes place.
                if ((this._Transportadora_IdPais != value))
                {
                    this.ValidateProperty("Transportadora_IdPais", value);
                    this.RaiseDataMemberChanging("Transportadora_IdPais");
                    // Assignment sits between the two notifications, so neither listener sees a
                    // half-updated state for this property.
                    this._Transportadora_IdPais = value;
                    this.RaiseDataMemberChanged("Transportadora_IdPais");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_IdRegimeTributario")]
        [Display(Name="Id Regime Tributario", Description="", GroupName="", Order=5, ResourceType=null, AutoGenerateField=false)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_" +
            "TRANSPORTADORA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public Nullable<short> Transportadora_IdRegimeTributario
        {
            // Display order 5 and the LookUpTextBox class come from the attributes above. The
            // setter behaves exactly like the other short? properties.
            get
            {
                return this._Transportadora_IdRegimeTributario;
            }
            set
            {
                // A change from one non-null code to another, for example from 1 to 3, is unequal
                // and runs the full sequence.
                if ((this._Transportadora_IdRegimeTributario != value))
                {
                    this.ValidateProperty("Transportadora_IdRegimeTributario", value);
                    this.RaiseDataMemberChanging("Transportadora_IdRegimeTributario");
                    this._Transportadora_IdRegimeTributario = value;
                    // Listeners registered on this name learn of the new regime only after it is
                    // stored.
                    this.RaiseDataMemberChanged("Transportadora_IdRegimeTributario");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_IdUf")]
        [Display(Name="Id Uf Transportadora", Description="", GroupName="", Order=3, ResourceType=null, AutoGenerateField=false)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_" +
            "TRANSPORTADORA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> Transportadora_IdUf
        {
            // The path ends at GEO_UNIDADE_FEDERACAO.ID_UF under the carrier's PFJ, and EdmKey
            // again drops only the leading item segment.
            get
            {
                return this._Transportadora_IdUf;
            }
            set
            {
                // Lifted short? comparison, as in the other numeric setters. A null on either side
                // compares unequal to any number.
                if ((this._Transportadora_IdUf != value))
                {
                    this.ValidateProperty("Transportadora_IdUf", value);
                    this.RaiseDataMemberChanging("Transportadora_IdUf");
                    this._Transportadora_IdUf = value;
                    // Raised after the write, so the UF value read in a handler is already the new
                    // one.
                    this.RaiseDataMemberChanged("Transportadora_IdUf");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="Transportadora_InscrEstadual")]
        [Display(Name="Inscr Estadual Transportadora", Description="", GroupName="", Order=20, ResourceType=null, AutoGenerateField=false)]
        [BeltaroStringLength(20)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
            "DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRAN" +
            "SPORTADORA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL")]
        public string Transportadora_InscrEstadual
        {
            // A string limited to 20 characters, matching Precision[20:0]. It is shown as a
            // TextBox, not a lookup.
            get
            {
                return this._Transportadora_InscrEstadual;
            }
            set
            {
                // Whitespace and letter case count as differences here, so "abc" and "ABC" are
                // unequal and the second assignment still notifies.
                if ((this._Transportadora_InscrEstadual != value))
                {
                    // The property name is passed as a literal. Keep it in step with the
                    // DataMember Name, which uses the same text.
                    this.ValidateProperty("Transportadora_InscrEstadual", value);
                    this.RaiseDataMemberChanging("Transportadora_InscrEstadual");
                    this._Transportadora_InscrEstadual = value;
                    // Completes the sequence, after which the field, the validation and both
                    // notifications all refer to the same new value.
                    this.RaiseDataMemberChanged("Transportadora_InscrEstadual");
                }
            }
        }
    }
}
